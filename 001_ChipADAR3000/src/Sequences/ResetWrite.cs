using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Control;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Transactions;
using System.Numerics;

namespace Chip.ADAR3000.Sequences
{
    /// <summary>
    /// Sequence that writes the reset delay and attenuation register of every element of beams 0 to
    /// 3 from the chip's parameter values, one register write per value.
    /// </summary>
    [ContextName("ResetWrite")]
    public class ResetWrite : DeviceSequenceTransaction
    {
        protected override void DoInvoke()
        {
            // Context is assumed to be an ADAR3000Chip; any other context gives null here and the
            // first property read throws.
            ADAR3000Chip chip = Context as ADAR3000Chip;

            // A single transaction object is reused for all thirty-two writes, so Address and Data
            // must both be set before each ExecuteTransaction call.
            WriteRegisterTransaction regMap = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            // If the broker cannot create the transaction the whole sequence silently does
            // nothing.
            if (regMap != null)
            {
                regMap.Context = chip;

                // Setting Address and Data to zero here sends nothing, because no transaction is
                // executed until the next pair of values is set.
                regMap.Address = 0;
                regMap.Data = 0;

                // Each element takes two consecutive registers: delay at the even address and
                // attenuation at the odd one, so beam b element e delay sits at 0x80 + 8*b + 2*e.
                regMap.Address = 128; // 0x80
                regMap.Data = chip.Reset_BM0_EL0_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 130; // 0x82
                regMap.Data = chip.Reset_BM0_EL1_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 132; // 0x84
                regMap.Data = chip.Reset_BM0_EL2_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 134; // 0x86
                regMap.Data = chip.Reset_BM0_EL3_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 0;
                regMap.Data = 0;

                // Attenuation addresses are the delay address plus one, so beam 0 element 2
                // attenuation is 0x84 + 1 = 0x85.
                regMap.Address = 129; // 0x81
                regMap.Data = chip.Reset_BM0_EL0_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 131; // 0x83
                regMap.Data = chip.Reset_BM0_EL1_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 133; // 0x85
                regMap.Data = chip.Reset_BM0_EL2_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 135; // 0x87
                regMap.Data = chip.Reset_BM0_EL3_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);

                

                
                regMap.Address = 0;
                regMap.Data = 0;

                // Beam 1 starts eight registers above beam 0, at 0x88.
                regMap.Address = 136; // 0x88
                regMap.Data = chip.Reset_BM1_EL0_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 138; // 0x8A
                regMap.Data = chip.Reset_BM1_EL1_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 140; // 0x8C
                regMap.Data = chip.Reset_BM1_EL2_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 142; // 0x8E
                regMap.Data = chip.Reset_BM1_EL3_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 0;
                regMap.Data = 0;

                regMap.Address = 137; // 0x89
                regMap.Data = chip.Reset_BM1_EL0_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 139; // 0x8B
                regMap.Data = chip.Reset_BM1_EL1_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 141; // 0x8D
                regMap.Data = chip.Reset_BM1_EL2_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 143; // 0x8F
                regMap.Data = chip.Reset_BM1_EL3_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);


                
                
                regMap.Address = 0;
                regMap.Data = 0;

                // Beam 2 starts at 0x80 + 8*2 = 0x90.
                regMap.Address = 144; // 0x90
                regMap.Data = chip.Reset_BM2_EL0_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 146; // 0x92
                regMap.Data = chip.Reset_BM2_EL1_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 148; // 0x94
                regMap.Data = chip.Reset_BM2_EL2_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 150; // 0x96
                regMap.Data = chip.Reset_BM2_EL3_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 0;
                regMap.Data = 0;

                regMap.Address = 145; // 0x91
                regMap.Data = chip.Reset_BM2_EL0_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 147; // 0x93
                regMap.Data = chip.Reset_BM2_EL1_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 149; // 0x95
                regMap.Data = chip.Reset_BM2_EL2_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);
                

                regMap.Address = 151; // 0x97
                regMap.Data = chip.Reset_BM2_EL3_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);
                


                
                regMap.Address = 0;
                regMap.Data = 0;

                // Beam 3 starts at 0x98, so the last write of the sequence lands on 0x9F.
                regMap.Address = 152; // 0x98
                regMap.Data = chip.Reset_BM3_EL0_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                regMap.Address = 154; // 0x9A
                regMap.Data = chip.Reset_BM3_EL1_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 156; // 0x9C
                regMap.Data = chip.Reset_BM3_EL2_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 158; // 0x9E
                regMap.Data = chip.Reset_BM3_EL3_Delay.Data;
                TransactionManager.ExecuteTransaction(regMap);

                
                regMap.Address = 0;
                regMap.Data = 0;

                regMap.Address = 153; // 0x99
                regMap.Data = chip.Reset_BM3_EL0_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 155; // 0x9B
                regMap.Data = chip.Reset_BM3_EL1_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 157; // 0x9D
                regMap.Data = chip.Reset_BM3_EL2_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);


                regMap.Address = 159; // 0x9F
                regMap.Data = chip.Reset_BM3_EL3_Attn.Data;
                TransactionManager.ExecuteTransaction(regMap);
            }
        }
    }
}
