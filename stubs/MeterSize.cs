// Stand-in for an outside library's meter size codes, which no registry serves here: only the
// members that MeterSizeConverter names.
namespace Xylem.Common.Hardware.WaterMeter.Genesis.GenesisCore.Consts
{
    public enum MeterSize
    {
        DN40,
        DN50,
        DN65,
        DN80,
        DN100,
        DN125,
        DN150,
        DN200,
        DN250,
        DN300,
        inch_1_5,
        inch_2_0,
        inch_3_0,
        inch_4_0,
        inch_5_0,
        inch_6_0,
        inch_8_0,
        inch_10_0
    }
}
