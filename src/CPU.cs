using System;
using System.Collections.Generic;

namespace TestWin11.Models
{
    public static partial class CPU
    {
        private static readonly List<CPUz> lookup;

        /// <summary>
        /// True where the table holds a row with this vendor and this model, each compared
        /// ordinal and ignoring case. A plain scan, since the table holds some rows twice.
        /// </summary>
        public static bool IsSupported(string vendor, string model)
        {
            foreach (CPUz cpu in lookup)
            {
                if (string.Equals(cpu.Vendor, vendor, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(cpu.Model, model, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
