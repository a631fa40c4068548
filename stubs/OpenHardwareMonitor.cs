// Stand-in for OpenHardwareMonitorLib: the CPU's temperatures from a Linux hwmon folder.
using System;
using System.IO;
using System.Linq;

namespace OpenHardwareMonitor.Hardware
{
    public enum SensorType { Temperature }

    public class Sensor
    {
        public SensorType SensorType = SensorType.Temperature;
        public string Name;
        public float? Value;
    }

    public class Hardware
    {
        /// Each tempN_input (millidegrees, empty for none), in N's order, named by tempN_label.
        public Sensor[] Sensors = Directory.GetFiles(Environment.GetEnvironmentVariable("HWMON_PATH") ?? "/sys/class/hwmon/hwmon0", "temp*_input")
            .OrderBy(f => f.Length).ThenBy(f => f)
            .Select(f => new Sensor { Name = File.ReadAllText(f.Replace("_input", "_label")).Trim(), Value = float.TryParse(File.ReadAllText(f), out var v) ? v / 1000 : (float?)null })
            .ToArray();

        public void Update() { }
    }

    public class Computer
    {
        public bool CPUEnabled;
        Hardware[] cpu = { new Hardware() };

        /// The CPU, once enabled.
        public Hardware[] Hardware { get { return CPUEnabled ? cpu : new Hardware[0]; } }

        public void Open() { }

        public void Close() { }
    }
}
