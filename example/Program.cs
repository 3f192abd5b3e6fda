/*
 * Runs command-line arguments against one simulated ADAR3000 board and chip, echoing every
 * register and GPIO access to standard output. Main creates the board, has it create the chip, and
 * gathers the sequence classes in the chip's assembly by their ContextName. It then applies the
 * arguments strictly left to right, so settings take effect before any sequence named after them.
 * Parse turns a setting's text into the value type of the target parameter. The first failing
 * argument stops the run, and its message goes to standard error with exit code 1.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Reflection;
using AnalogDevices.Csa.Evaluation.Chips;
using AnalogDevices.Csa.Evaluation.Devices.Parameters;
using AnalogDevices.Csa.Evaluation.Devices.Sequences;
using AnalogDevices.Csa.Transactions;
using Board.ADAR3000;
using Chip.ADAR3000;

namespace ADAR3000.Example
{
    /// <summary>
    /// Does the host program's part: starts the board and its chip, then takes the arguments in
    /// order: KEY=VALUE sets a parameter, ?KEY prints one, any other word runs that sequence.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var board = new ADAR3000Board(new ChipFactory());
            var chip = board.CreateChip<ADAR3000Chip>();
            // Each access line is printed as it happens, so the output traces the hardware traffic
            // of every sequence in order.
            board.Hardware.Access += Console.WriteLine;
            // Every concrete sequence class needs a ContextName with a distinct name, since
            // ToDictionary throws on duplicates. This runs before the try, so failures here do not
            // become exit code 1.
            var sequences = typeof(ADAR3000Chip).Assembly.GetTypes()
                .Where(type => typeof(DeviceSequenceTransaction).IsAssignableFrom(type) && !type.IsAbstract)
                .ToDictionary(type => type.GetCustomAttribute<ContextNameAttribute>().Name);
            try
            {
                foreach (string arg in args)
                {
                    // The '?' test comes first, so "?A=B" queries a key named "A=B". Requiring
                    // equals > 0 sends an argument that starts with '=' to the sequence lookup
                    // instead.
                    int equals = arg.IndexOf('=');
                    if (arg.StartsWith('?'))
                    {
                        Console.WriteLine($"{arg.Substring(1)} = {chip.Parameters[arg.Substring(1)].Data}");
                    }
                    else if (equals > 0)
                    {
                        // Data is bound at run time on the parameter's actual class, so one
                        // statement serves every parameter type.
                        dynamic parameter = chip.Parameters[arg.Substring(0, equals)];
                        // Parse returns a boxed value of the exact Data type, so the dynamic
                        // assignment binds. For a byte parameter, "0x1F" becomes 31 as a byte; a
                        // validator may still refuse it with ArgumentException.
                        parameter.Data = (dynamic)Parse(arg.Substring(equals + 1), (IDeviceParameter)parameter);
                    }
                    else if (sequences.TryGetValue(arg, out var type))
                    {
                        var sequence = (DeviceSequenceTransaction)Activator.CreateInstance(type);
                        // Context must be set before execution, because a transaction finds its
                        // hardware through its context chip.
                        sequence.Context = chip;
                        TransactionManager.ExecuteTransaction(sequence);
                    }
                    else
                    {
                        // Arguments already handled keep their effect; later ones are not run.
                        throw new ArgumentException($"No sequence or parameter setting '{arg}'.");
                    }
                }
            }
            catch (Exception error)
            {
                Console.Error.WriteLine(error.Message);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Reads text as the parameter's type: true/false, integers in decimal or 0x-hex, text as
        /// it is, or @FILE for a file's text.
        /// </summary>
        private static object Parse(string text, IDeviceParameter parameter)
        {
            // This finds T of the IDeviceParameter<T> that the parameter implements, such as
            // BigInteger for a GPIO port. Single throws if the parameter implements no such
            // interface or more than one.
            Type type = parameter.GetType().GetInterfaces()
                .Single(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDeviceParameter<>))
                .GetGenericArguments()[0];
            if (type == typeof(string))
            {
                // A leading '@' reads the whole file, which is how long text such as CSV tables
                // can be given.
                return text.StartsWith('@') ? File.ReadAllText(text.Substring(1)) : text;
            }
            if (type == typeof(bool))
            {
                return bool.Parse(text);
            }
            // The "0" prefix stops HexNumber from reading a top digit of 8 to F as a sign: "0xFF"
            // parses as "0FF", which is 255, not -1.
            BigInteger number = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? BigInteger.Parse("0" + text.Substring(2), NumberStyles.HexNumber)
                : BigInteger.Parse(text, CultureInfo.InvariantCulture);
            // Both the long cast and ChangeType throw OverflowException out of range; for example,
            // 300 overflows a byte parameter.
            return type == typeof(BigInteger) ? number : Convert.ChangeType((long)number, type);
        }
    }
}
