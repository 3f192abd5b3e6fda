// Stand-in for the evaluation host program's SDK: the transactions and the manager that runs them.
using System;
using AnalogDevices.Csa.Evaluation.Boards;
using AnalogDevices.Csa.Evaluation.Chips.Standard;
using AnalogDevices.Csa.Objects;

namespace AnalogDevices.Csa.Transactions
{
    /// <summary>
    /// Names a sequence (or context) as the user sees it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContextNameAttribute : Attribute
    {
        public ContextNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// One unit of work for the host: a sequence, or one access to the hardware.
    /// </summary>
    public abstract class Transaction
    {
        /// <summary>
        /// The chip the transaction acts on.
        /// </summary>
        public IObjectNode Context { get; set; }

        /// <summary>
        /// The error the hardware reported for this transaction, kept until TryThrow raises it.
        /// </summary>
        internal Exception Error { get; set; }

        /// <summary>
        /// The hardware of the board the context chip sits on.
        /// </summary>
        internal SimulatedHardware Hardware => ((StandardMemoryChip)Context).Hardware;

        /// <summary>
        /// Throws the error the hardware reported, if there was one.
        /// </summary>
        public void TryThrow()
        {
            if (Error != null)
            {
                throw Error;
            }
        }

        internal abstract void Run();
    }

    /// <summary>
    /// Makes transactions.
    /// </summary>
    public sealed class TransactionBroker
    {
        public T Create<T>() where T : Transaction, new()
        {
            return new T();
        }
    }

    /// <summary>
    /// Runs transactions: a sequence runs its steps, a hardware access goes to the board.
    /// </summary>
    public static class TransactionManager
    {
        public static TransactionBroker TransactionBroker { get; } = new TransactionBroker();

        public static void ExecuteTransaction(Transaction transaction)
        {
            transaction.Run();
        }
    }
}
