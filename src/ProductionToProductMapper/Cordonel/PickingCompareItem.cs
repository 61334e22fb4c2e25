/*
 * Holds a meter size, a frequency indicator, a pressure flag and a uint-to-uint dictionary, all
 * set once by the constructor and read-only to other classes.
 */
using System;
using System.Collections.Generic;

namespace Logic.ProductionToProductMapper.Cordonel
{
    public class PickingCompareItem
    {        
        public PickingCompareItem(uint meterSize, uint frequencyIndicator, bool pressurePresent, Dictionary<uint, uint> checkAppsIdVersion)
        {
            MeterSize = meterSize;
            FrequencyIndicator = frequencyIndicator;
            PressurePresent = pressurePresent;
            // Stores the caller's dictionary reference rather than a copy, so later changes the
            // caller makes to that dictionary show up here.
            CheckAppsIdVersion = checkAppsIdVersion;
        }
        public UInt32 MeterSize { get; private set; }
        public UInt32 FrequencyIndicator { get; private set; }
        public bool PressurePresent { get; private set; }
        public Dictionary<uint, uint> CheckAppsIdVersion { get; private set; }
        /// <summary>
        /// The constructor does not set these two counts, so they stay 0, and only code inside this
        /// class can change them.
        /// </summary>
        public UInt32 OrderCount { get; private set; }
        public uint OrderAssignedCount { get; private set; }
    }
}
