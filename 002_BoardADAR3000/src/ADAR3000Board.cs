/*
 * Defines a board type that adds only a constructor to BoardBase.
 */
using AnalogDevices.Csa.Evaluation.Boards;
using AnalogDevices.Csa.Evaluation.Chips;

namespace Board.ADAR3000
{
    public class ADAR3000Board : BoardBase
    {
        #region Construction/Destruction

        /// <summary>
        /// Hands the chip factory straight to the base constructor and does nothing else.
        /// </summary>
        public ADAR3000Board(IChipFactory chipFactory) : base(chipFactory)
        {
        }
        #endregion
    }
}
