/*
 * Writes the mute delay and mute attenuation values held in the ADAR3000Chip context to the
 * device, 32 register writes in all. One WriteRegisterTransaction is created through the
 * transaction broker and reused: before each write its Address and Data are set, and then it is
 * handed to TransactionManager.ExecuteTransaction. The writes go in blocks of eight registers for
 * each BM index, BM0 through BM3. Within a block, the four delay registers are written before the
 * four attenuation registers. If the broker returns no transaction, nothing is written.
 */
using System.Runtime.CompilerServices;
using AnalogDevices.Csa;
using AnalogDevices.Csa.Evaluation;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Evaluation.Registers;
using AnalogDevices.Csa.Transactions;
using Chip.ADAR3000;
using AnalogDevices.Csa.Evaluation.Control;
using System.Numerics;

namespace Chip.ADAR3000.Sequences
{
    [ContextName("MuteWrite")]
    public class MuteWrite : DeviceSequenceTransaction
    {
        /// <summary>
        /// The register values are read from the context at the moment this runs. The values
        /// written are therefore those held in the chip object when the sequence is invoked.
        /// </summary>
        protected override void DoInvoke()
        {
            // The register fields read below are members of ADAR3000Chip, so the context is used
            // as that type.
            var context = this.Context as ADAR3000Chip;
            // A single transaction object serves all 32 writes. Each write relies on Address and
            // Data being set again before its ExecuteTransaction call.
            var writeRegisterTransaction = TransactionManager.TransactionBroker.Create<WriteRegisterTransaction>();
            // If the broker could not create the transaction, the method does nothing and no
            // register is written.
            if (writeRegisterTransaction!=null)
            {    
                  // The transaction targets the same chip object that the values are read from.
                  writeRegisterTransaction.Context = context;
                  // These are starting values only. Address and Data are both replaced before the
                  // first ExecuteTransaction call, so no write to register 0 is issued here.
                  writeRegisterTransaction.Address = 0;
                  writeRegisterTransaction.Data = 0;
                  
                  // Channel0: Mute_Delay_BM0_El0
                  writeRegisterTransaction.Address = 160;
                  // Addresses follow a fixed pattern. The block base is 160 + 8 × BM index, the
                  // delay register sits at base + 2 × El, and the attenuation register sits one
                  // above it. For BM0, El0 this gives 160 + 0 + 0 = 160.
                  writeRegisterTransaction.Data = context.Mute_Delay_BM0_EL0.Data;
                  // Each call sends the Address and Data held at that moment, so this write
                  // carries register 160 with the value of Mute_Delay_BM0_EL0. An exception from
                  // any call stops the writes after it, while earlier registers stay written.
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel1: Mute_Delay_BM0_El1
                  writeRegisterTransaction.Address = 162;
                  // Delay addresses step by two (160, 162, 164, 166). The odd addresses in between
                  // hold the matching attenuation registers.
                  writeRegisterTransaction.Data = context.Mute_Delay_BM0_EL1.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel2: Mute_Delay_BM0_El2
                  writeRegisterTransaction.Address = 164;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM0_EL2.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel3: Mute_Delay_BM0_El3
                  writeRegisterTransaction.Address = 166;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM0_EL3.Data;
                  // This ends the BM0 delay group; 166 is the last even address of the block.
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Both fields are zeroed between groups. The next group sets Address and Data
                  // again before executing, so these zero values are not sent. The same holds for
                  // every later pair of zeroing lines.
                  writeRegisterTransaction.Address = 0;
                  writeRegisterTransaction.Data = 0;
                  
                  // Channel0: Mute_Attn_BM0_El0
                  writeRegisterTransaction.Address = 161;
                  // The El0 attenuation register sits one above its delay register: 160 + 1 = 161.
                  writeRegisterTransaction.Data = context.Mute_Attn_BM0_EL0.Data;
                  // The device thus receives the even-addressed delay registers of a block first,
                  // then the odd-addressed attenuation registers. The writes are not a single
                  // ascending run of 160 to 167.
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel1: Mute_Attn_BM0_El1
                  writeRegisterTransaction.Address = 163;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM0_EL1.Data;
                  // The El1 attenuation register is 162 + 1 = 163, which keeps each
                  // delay/attenuation pair adjacent.
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel2: Mute_Attn_BM0_El2
                  writeRegisterTransaction.Address = 165;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM0_EL2.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel3: Mute_Attn_BM0_El3
                  writeRegisterTransaction.Address = 167;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM0_EL3.Data;
                  // BM0 is now complete: registers 160 through 167 have each been written once.
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  writeRegisterTransaction.Address = 0;
                  writeRegisterTransaction.Data = 0;
                  
                  // Channel0: Mute_Delay_BM1_El0
                  writeRegisterTransaction.Address = 168;
                  // The BM1 block starts at 160 + 8 × 1 = 168, directly after the last BM0
                  // register, 167.
                  writeRegisterTransaction.Data = context.Mute_Delay_BM1_EL0.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel1: Mute_Delay_BM1_El1
                  writeRegisterTransaction.Address = 170;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM1_EL1.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel2: Mute_Delay_BM1_El2
                  writeRegisterTransaction.Address = 172;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM1_EL2.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel3: Mute_Delay_BM1_El3
                  writeRegisterTransaction.Address = 174;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM1_EL3.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  writeRegisterTransaction.Address = 0;
                  writeRegisterTransaction.Data = 0;
                  
                  // Channel0: Mute_Attn_BM1_El0
                  writeRegisterTransaction.Address = 169;
                  // The BM1 attenuation register for El0 is 168 + 0 + 1 = 169.
                  writeRegisterTransaction.Data = context.Mute_Attn_BM1_EL0.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel1: Mute_Attn_BM1_El1
                  writeRegisterTransaction.Address = 171;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM1_EL1.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel2: Mute_Attn_BM1_El2
                  writeRegisterTransaction.Address = 173;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM1_EL2.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel3: Mute_Attn_BM1_El3
                  writeRegisterTransaction.Address = 175;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM1_EL3.Data;
                  // BM1 is now complete: registers 168 through 175.
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  writeRegisterTransaction.Address = 0;
                  writeRegisterTransaction.Data = 0;
                  
                  // Channel0: Mute_Delay_BM2_El0
                  writeRegisterTransaction.Address = 176;
                  // The BM2 block starts at 160 + 8 × 2 = 176. The El1 delay register follows at
                  // 178 and its attenuation register at 179.
                  writeRegisterTransaction.Data = context.Mute_Delay_BM2_EL0.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel1: Mute_Delay_BM2_El1
                  writeRegisterTransaction.Address = 178;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM2_EL1.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel2: Mute_Delay_BM2_El2
                  writeRegisterTransaction.Address = 180;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM2_EL2.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel3: Mute_Delay_BM2_El3
                  writeRegisterTransaction.Address = 182;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM2_EL3.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  writeRegisterTransaction.Address = 0;
                  writeRegisterTransaction.Data = 0;
                  
                  // Channel0: Mute_Attn_BM2_El0
                  writeRegisterTransaction.Address = 177;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM2_EL0.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel1: Mute_Attn_BM2_El1
                  writeRegisterTransaction.Address = 179;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM2_EL1.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel2: Mute_Attn_BM2_El2
                  writeRegisterTransaction.Address = 181;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM2_EL2.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel3: Mute_Attn_BM2_El3
                  writeRegisterTransaction.Address = 183;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM2_EL3.Data;
                  // BM2 is now complete: registers 176 through 183.
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  writeRegisterTransaction.Address = 0;
                  writeRegisterTransaction.Data = 0;
                  
                  // Channel0: Mute_Delay_BM3_El0
                  writeRegisterTransaction.Address = 184;
                  // The BM3 block starts at 160 + 8 × 3 = 184. Its last register, the El3
                  // attenuation, is 184 + 6 + 1 = 191, the highest address this sequence writes.
                  writeRegisterTransaction.Data = context.Mute_Delay_BM3_EL0.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel1: Mute_Delay_BM3_El1
                  writeRegisterTransaction.Address = 186;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM3_EL1.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel2: Mute_Delay_BM3_El2
                  writeRegisterTransaction.Address = 188;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM3_EL2.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel3: Mute_Delay_BM3_El3
                  writeRegisterTransaction.Address = 190;
                  writeRegisterTransaction.Data = context.Mute_Delay_BM3_EL3.Data;
                  // The BM3 delay registers end at 190, one below the last attenuation register of
                  // the block.
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  writeRegisterTransaction.Address = 0;
                  writeRegisterTransaction.Data = 0;
                  
                  // Channel0: Mute_Attn_BM3_El0
                  writeRegisterTransaction.Address = 185;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM3_EL0.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel1: Mute_Attn_BM3_El1
                  writeRegisterTransaction.Address = 187;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM3_EL1.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel2: Mute_Attn_BM3_El2
                  writeRegisterTransaction.Address = 189;
                  writeRegisterTransaction.Data = context.Mute_Attn_BM3_EL2.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
                  
                  // Channel3: Mute_Attn_BM3_El3
                  writeRegisterTransaction.Address = 191;
                  // This is the last of the 32 writes. Afterwards the transaction keeps Address
                  // 191 and the value of Mute_Attn_BM3_EL3.
                  writeRegisterTransaction.Data = context.Mute_Attn_BM3_EL3.Data;
                  TransactionManager.ExecuteTransaction(writeRegisterTransaction);
            }
        }
    }
}
