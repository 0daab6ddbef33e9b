namespace TestWin11.Models
{
    /// <summary>
    /// One row of the CPU table: a maker and one of its models.
    /// </summary>
    public class CPUz
    {
        public CPUz(string vendor, string model)
        {
            Vendor = vendor;
            Model = model;
        }

        public string Vendor { get; }

        public string Model { get; }
    }
}
