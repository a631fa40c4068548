using System;
using OpenHardwareMonitor.Hardware;
using System.Web.Script.Serialization;

namespace WindowsCPU
{
    class Program
    {
        static void Main(string[] args)
        {
            // Load CPU info
            Computer info = new Computer();

            info.Open();
            info.CPUEnabled = true;
            // If no temperature sensor is found, this stays null and the serializer prints null.
            Cpu cpu = null;
            info.Hardware[0].Update();

            // Each temperature sensor with a reading overwrites cpu, so the last one listed is the one printed.
            foreach (var sensor in info.Hardware[0].Sensors)
            {
                if (sensor.SensorType == SensorType.Temperature && sensor.Value.HasValue)
                {
                    cpu = new Cpu(sensor.Name, sensor.Value.Value);
                }
            }

            info.Close();

            Console.WriteLine((new JavaScriptSerializer()).Serialize(cpu));
        }
    }
}
