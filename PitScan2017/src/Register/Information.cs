/*
 * Defines a flags-marked enum of three members, named like WMI hardware classes.
 */
using System;
using System.Windows.Forms;

using System.Management;

using PitScan2017.Register;

namespace PitScan2017.Register
{
    [Flags]
    public enum Information
    {
        /// <summary>
        /// Members take implicit values 0, 1 and 2 in declaration order.
        /// </summary>
        Win32_BaseBoard,
        Win32_Battery,
        Win32_Processor
    }
}
