// Stand-in for the evaluation host program's SDK: the chip's parameter table and its parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;

namespace AnalogDevices.Csa.Evaluation.Devices.Parameters
{
    /// <summary>
    /// A named entry of the chip's parameter table.
    /// </summary>
    public interface IDeviceParameter
    {
        string Name { get; }
    }

    /// <summary>
    /// A named entry of the chip's parameter table holding a value of type T.
    /// </summary>
    public interface IDeviceParameter<T> : IDeviceParameter
    {
        T Data { get; set; }
    }

    /// <summary>
    /// A parameter holding a value; a value that accepts refuses is not taken.
    /// </summary>
    public class DeviceParameter<T> : IDeviceParameter<T>
    {
        private readonly Predicate<T> accepts;
        private T data;

        public DeviceParameter(string name, T data, Predicate<T> accepts = null)
        {
            Name = name;
            this.data = data;
            this.accepts = accepts;
        }

        public string Name { get; }

        public T Data
        {
            get { return data; }
            set
            {
                if (accepts != null && !accepts(value))
                {
                    throw new ArgumentException($"{value} is not an allowed value of {Name}.");
                }
                data = value;
            }
        }
    }

    /// <summary>
    /// A GPIO port: its value packs the Boolean pin parameters, each at its own bit.
    /// </summary>
    public class GpioPortParameter : IDeviceParameter<BigInteger>
    {
        private readonly (IDeviceParameter<bool> Pin, int Bit)[] pins;

        public GpioPortParameter(string name, IEnumerable<(IDeviceParameter<bool> Pin, int Bit)> pins)
        {
            Name = name;
            this.pins = pins.ToArray();
        }

        public string Name { get; }

        public BigInteger Data
        {
            get { return pins.Where(p => p.Pin.Data).Aggregate(BigInteger.Zero, (value, p) => value | BigInteger.One << p.Bit); }
            set
            {
                foreach (var (pin, bit) in pins)
                {
                    pin.Data = !(value >> bit).IsEven;
                }
            }
        }
    }

    /// <summary>
    /// The chip's parameter table: looked up by key, enumerated in the order the entries were added.
    /// </summary>
    public sealed class DeviceParameterCollection : IEnumerable<IDeviceParameter>
    {
        private readonly List<IDeviceParameter> ordered = new List<IDeviceParameter>();
        private readonly Dictionary<string, IDeviceParameter> byKey = new Dictionary<string, IDeviceParameter>();

        public dynamic this[string key]
        {
            get
            {
                if (!byKey.TryGetValue(key, out var parameter))
                {
                    throw new KeyNotFoundException($"The chip has no parameter '{key}'.");
                }
                return parameter;
            }
        }

        public void Add(IDeviceParameter parameter)
        {
            byKey.Add(parameter.Name, parameter);
            ordered.Add(parameter);
        }

        public IEnumerator<IDeviceParameter> GetEnumerator()
        {
            return ordered.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A parameter holding CSV text, keyed by key; the display name is only shown by the host's UI.
    /// </summary>
    public class CsvParameter : DeviceParameter<string>
    {
        public CsvParameter(string displayName, string key, string text) : base(key, text)
        {
        }

        public CsvTable GetCsvTable()
        {
            return new CsvTable(Data);
        }
    }

    /// <summary>
    /// CSV text split into cells: the first line holds the headers, the lines after it the rows.
    /// </summary>
    public class CsvTable
    {
        private readonly string[] headers;
        private readonly string[][] rows;

        internal CsvTable(string text)
        {
            var lines = text.Split('\n').Select(line => line.TrimEnd('\r')).Where(line => line.Length > 0)
                .Select(line => line.Split(',').Select(cell => cell.Trim()).ToArray()).ToArray();
            headers = lines.FirstOrDefault() ?? new string[0];
            rows = lines.Skip(1).ToArray();
        }

        /// <summary>
        /// The cells under the header, row by row, as T; a row that stops short of the column adds none.
        /// </summary>
        public IEnumerable<T> GetColumnDataByHeader<T>(string header)
        {
            int column = Array.IndexOf(headers, header);
            if (column < 0)
            {
                throw new KeyNotFoundException($"The CSV table has no column '{header}'.");
            }
            return rows.Where(row => row.Length > column)
                .Select(row => (T)Convert.ChangeType(row[column], typeof(T), CultureInfo.InvariantCulture));
        }
    }
}
