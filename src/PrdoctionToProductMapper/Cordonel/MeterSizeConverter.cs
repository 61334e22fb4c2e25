/*
 * Translates integer meter size codes to the MeterSize enum and back. ConvertToMeter accepts four
 * groups of codes: DN millimetre sizes from 40 to 300, inch sizes as the indices 1 to 8, inch
 * sizes as millimetre figures from 38 to 305, and 0, which it treats as DN50. ConvertToOrder maps
 * DN members to their millimetre numbers and lets its flag choose between the index form and the
 * millimetre form for inch members. Both methods throw NotImplementedException for any value they
 * do not list, so callers must handle that exception for unexpected input.
 */
using System;
using Xylem.Common.Hardware.WaterMeter.Genesis.GenesisCore.Consts;

namespace Logic.PrdoctionToProductMapper.Cordonel
{
    public static class MeterSizeConverter
    {
        /// <summary>
        /// The four code groups never share a number, which the switch relies on because C# rejects
        /// duplicate case labels. That lets two codes land on one size, for example both 3 and 76
        /// give inch_3_0.
        /// </summary>
        public static MeterSize ConvertToMeter(int OrderMeterSize)
        {
            switch (OrderMeterSize)
            {
                case 40:
                    return MeterSize.DN40;
                case 50:
                    return MeterSize.DN50;
                case 65:
                    return MeterSize.DN65;
                case 80:
                    return MeterSize.DN80;
                case 100:
                    return MeterSize.DN100;
                case 125:
                    return MeterSize.DN125;
                case 150:
                    return MeterSize.DN150;
                case 200:
                    return MeterSize.DN200;
                case 250:
                    return MeterSize.DN250;
                case 300:
                    return MeterSize.DN300;
                // The index counts inch sizes in order rather than naming the inch value, so 7
                // gives inch_8_0 and 8 gives inch_10_0.
                case 1:
                    return MeterSize.inch_1_5;
                case 2:
                    return MeterSize.inch_2_0;
                case 3:
                    return MeterSize.inch_3_0;
                case 4:
                    return MeterSize.inch_4_0;
                case 5:
                    return MeterSize.inch_5_0;
                case 6:
                    return MeterSize.inch_6_0;
                case 7:
                    return MeterSize.inch_8_0;
                case 8:
                    return MeterSize.inch_10_0;
                // Millimetre forms of the inch sizes; these are the numbers ConvertToOrder returns
                // for inch sizes when its flag is false.
                case 38:
                    return MeterSize.inch_1_5;
                case 51:
                    return MeterSize.inch_2_0;
                case 76:
                    return MeterSize.inch_3_0;
                case 102:
                    return MeterSize.inch_4_0;
                case 152:
                    return MeterSize.inch_5_0;
                case 203:
                    return MeterSize.inch_6_0;
                case 254:
                    return MeterSize.inch_8_0;
                case 305:
                    return MeterSize.inch_10_0;
                // A 0 code does not survive a round trip: ConvertToMeter(0) gives DN50, and
                // ConvertToOrder(DN50) returns 50, not 0.
                case 0:
                    return MeterSize.DN50;
                default:
                    // Any other code, such as 60 or a negative number, ends up here, with the code
                    // in the exception message.
                    throw new NotImplementedException(string.Format("MeterSize {0} has no convertion",OrderMeterSize));
            }
        }
        /// <summary>
        /// Reverses ConvertToMeter. DN sizes give millimetres whatever Syralio is; inch sizes give
        /// 1 to 8 when Syralio is true, else their millimetre figure, e.g. inch_3_0 gives 3 or 76.
        /// Either result converts back to the same code.
        /// </summary>
        public static int ConvertToOrder(MeterSize MeterMeterSize, bool Syralio=false)
        {
            switch (MeterMeterSize)
            {
                case MeterSize.DN40:
                    return 40;
                case MeterSize.DN50:
                    return 50;
                case MeterSize.DN65:
                    return 65;
                case MeterSize.DN80:
                    return 80;
                case MeterSize.DN100:
                    return 100;
                case MeterSize.DN125:
                    return 125;
                case MeterSize.DN150:
                    return 150;
                case MeterSize.DN200:
                    return 200;
                case MeterSize.DN250:
                    return 250;
                case MeterSize.DN300:
                    return 300;

                
                // Only inch members reach this branch, because every DN member has already
                // returned its millimetre number above.
                default:
                    if (Syralio)
                        switch (MeterMeterSize)
                        {
                           

                            case MeterSize.inch_1_5:
                                return 1;
                            case MeterSize.inch_2_0:
                                return 2;
                            case MeterSize.inch_3_0:
                                return 3;
                            case MeterSize.inch_4_0:
                                return 4;
                            case MeterSize.inch_5_0:
                                return 5;
                            case MeterSize.inch_6_0:
                                return 6;
                            // Mirrors ConvertToMeter's index numbering, so inch_8_0 goes back to 7
                            // rather than 8.
                            case MeterSize.inch_8_0:
                                return 7;
                            case MeterSize.inch_10_0:
                                return 8;
                            // Any MeterSize value not listed, including an integer cast to the
                            // enum, throws here with the value in the message.
                            default:
                                throw new NotImplementedException(string.Format("MeterSize {0} has no convertion", MeterMeterSize));
                        }
                    else switch (MeterMeterSize)
                        {
                            case MeterSize.inch_1_5:
                                return 38;
                            case MeterSize.inch_2_0:
                                return 51;
                            case MeterSize.inch_3_0:
                                return 76;
                            case MeterSize.inch_4_0:
                                return 102;
                            case MeterSize.inch_5_0:
                                return 152;
                            case MeterSize.inch_6_0:
                                return 203;
                            case MeterSize.inch_8_0:
                                return 254;
                            case MeterSize.inch_10_0:
                                return 305;
                            // Same rule as the indexed branch: only the eight inch members have
                            // millimetre codes here.
                            default:
                                throw new NotImplementedException(string.Format("MeterSize {0} has no convertion", MeterMeterSize));
                        }
            }
        }
    }
}
