/*
 * Holds one set of calibration values for a meter: three numbered cal factors, zero offsets,
 * first-hit percents and ToF temperature offsets, plus a first-hit update period, a first-hit
 * shift and a meter size. It also carries a date, a database id and a keyed dictionary of
 * free-text log notes. Values come in either all at once through the full constructor or one by
 * one through the properties, none of which validate or transform anything. Each constructor
 * creates an empty log dictionary, which AddAditonlaLog fills by adding new keys or appending text
 * to existing ones.
 */
using System;
using System.Collections.Generic;

namespace Logic.PrdoctionToProductMapper.Cordonel
{
    public class CalibrationResult
    {
        /// <summary>
        /// Each numbered value lives in its own field, not an array, and its property reads and
        /// writes exactly that field, so the 1, 2 and 3 sets never affect one another.
        /// </summary>
        private UInt32 calFactor1;
        private UInt32 calFactor2;
        private UInt32 calFactor3;
        private Int32 zeroOffset1;
        private Int32 zeroOffset2;
        private Int32 zeroOffset3;
        private UInt16 firstHitUpdatePeriod;
        private UInt16 firstHitShift;
        private UInt16 firstHitPercent1;
        private UInt16 firstHitPercent2;
        private UInt16 firstHitPercent3;
        private Int32 toFTempOffset1;
        private Int32 toFTempOffset2;
        private Int32 toFTempOffset3;
        /// <summary>
        /// A plain 16-bit number; nothing here ties it to the int codes or MeterSize values handled
        /// by MeterSizeConverter.
        /// </summary>
        private UInt16 meterSize;
        /// <summary>
        /// A public field, so callers can replace or null it; AddAditonlaLog only works while it
        /// holds a dictionary, which both constructors provide.
        /// </summary>
        public Dictionary<string, string> AdditionalLogInfos;
        public UInt16 MeterSize
        {
            get
            {
                return meterSize;
            }
            set
            {
                meterSize = value;
            }
        }
        public UInt32 CalFactor1
        {
            get
            {
                return calFactor1;
            }
            set
            {
                calFactor1 = value;
            }
        }
        public UInt32 CalFactor2
        {
            get
            {
                return calFactor2;
            }
            set
            {
                calFactor2 = value;
            }
        }
        public UInt32 CalFactor3
        {
            get
            {
                return calFactor3;
            }
            set
            {
                calFactor3 = value;
            }
        }
        public Int32 ZeroOffset1
        {
            get
            {
                return zeroOffset1;
            }
            set
            {
                zeroOffset1 = value;
            }
        }
        public Int32 ZeroOffset2
        {
            get
            {
                return zeroOffset2;
            }
            set
            {
                zeroOffset2 = value;
            }
        }
        public Int32 ZeroOffset3
        {
            get
            {
                return zeroOffset3;
            }
            set
            {
                zeroOffset3 = value;
            }
        }
        public UInt16 FirstHitUpdatePeriod
        {
            get
            {
                return firstHitUpdatePeriod;
            }
            set
            {
                firstHitUpdatePeriod = value;
            }
        }
        public UInt16 FirstHitShift
        {
            get
            {
                return firstHitShift;
            }
            set
            {
                firstHitShift = value;
            }
        }
        public UInt16 FirstHitPercent1
        {
            get
            {
                return firstHitPercent1;
            }
            set
            {
                firstHitPercent1 = value;
            }
        }
        public UInt16 FirstHitPercent2
        {
            get
            {
                return firstHitPercent2;
            }
            set
            {
                firstHitPercent2 = value;
            }
        }
        public UInt16 FirstHitPercent3
        {
            get
            {
                return firstHitPercent3;
            }
            set
            {
                firstHitPercent3 = value;
            }
        }
        public Int32 ToFTempOffset1
        {
            get
            {
                return toFTempOffset1;
            }
            set
            {
                toFTempOffset1 = value;
            }
        }
        public Int32 ToFTempOffset2
        {
            get
            {
                return toFTempOffset2;
            }
            set
            {
                toFTempOffset2 = value;
            }
        }
        public Int32 ToFTempOffset3
        {
            get
            {
                return toFTempOffset3;
            }
            set
            {
                toFTempOffset3 = value;
            }
        }
        /// <summary>
        /// Neither constructor sets Date or DbId, so they stay at default(DateTimeOffset) and 0
        /// until assigned.
        /// </summary>
        public DateTimeOffset Date { get; set; }
        public int DbId { get; set; }
        /// <summary>
        /// Every calibration value and MeterSize stays 0 here; only the log dictionary is created.
        /// </summary>
        public CalibrationResult()
        {
            AdditionalLogInfos = new Dictionary<string, string>();
        }
        /// <summary>
        /// Assigns through the properties, which behaves the same as setting the fields because the
        /// setters only store the value.
        /// </summary>
        public CalibrationResult(UInt32 roCalFactor1,
            UInt32 roCalFactor2,
            UInt32 roCalFactor3,
            Int32 roZeroOffset1,
            Int32 roZeroOffset2,
            Int32 roZeroOffset3,
            UInt16 roFirstHitUpdatePeriod,
            UInt16 roFirstHitShift,
            UInt16 roFirstHitPercent1,
            UInt16 roFirstHitPercent2,
            UInt16 roFirstHitPercent3,
            Int32 roToFTempOffset1,
            Int32 roToFTempOffset2,
            Int32 roToFTempOffset3,
            UInt16 roMeterSize)
        {
            CalFactor1 = roCalFactor1;
            CalFactor2 = roCalFactor2;
            CalFactor3 = roCalFactor3;
            ZeroOffset1 = roZeroOffset1;
            ZeroOffset2 = roZeroOffset2;
            ZeroOffset3 = roZeroOffset3;
            FirstHitUpdatePeriod = roFirstHitUpdatePeriod;
            FirstHitShift = roFirstHitShift;
            FirstHitPercent1=roFirstHitPercent1;
            FirstHitPercent2=roFirstHitPercent2;
            FirstHitPercent3 = roFirstHitPercent3;
            ToFTempOffset1 = roToFTempOffset1;
            ToFTempOffset2 = roToFTempOffset2;
            ToFTempOffset3 = roToFTempOffset3;
            MeterSize = roMeterSize;
            // Without this line the full constructor would leave the dictionary null, and the
            // first AddAditonlaLog call would throw.
            AdditionalLogInfos = new Dictionary<string, string>();
        }
        /// <summary>
        /// Keeps one entry per key by appending rather than overwriting; for example, adding "a"
        /// and then "b" under the same key stores "a " + Environment.NewLine + " b". Keys use the
        /// dictionary's default case-sensitive comparer, and a null key throws
        /// ArgumentNullException.
        /// </summary>
        public void AddAditonlaLog(string key, string value)
        {
            // Checking ContainsKey first is needed because Add throws ArgumentException on a key
            // that is already present.
            if (AdditionalLogInfos.ContainsKey(key))
                AdditionalLogInfos[key] = AdditionalLogInfos[key] + " " + Environment.NewLine + " " + value;
            else
                AdditionalLogInfos.Add(key, value);
        }
    }
}
