/*
 * Holds one named temperature reading, whose public properties become the JSON fields when
 * serialized.
 */
namespace WindowsCPU
{
    class Cpu
    {
        public string core { get; set; }
        public float temp { get; set; }

        public Cpu(string core, float temp)
        {
            this.core = core;
            this.temp = temp;
        }
    }
}
