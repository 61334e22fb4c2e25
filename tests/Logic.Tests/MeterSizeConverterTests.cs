/*
 * Tests MeterSizeConverter in both directions, including both order forms chosen by the boolean
 * flag, and expects NotImplementedException for values neither direction knows.
 */
using System;
using System.Linq;
using Logic.PrdoctionToProductMapper.Cordonel;
using Xunit;
using Xylem.Common.Hardware.WaterMeter.Genesis.GenesisCore.Consts;

namespace Logic.Tests
{
    public class MeterSizeConverterTests
    {
        /// <summary>
        /// The cases cover a millimetre DN size, the inch codes reached from order numbers 102 and
        /// 7, and 0, which must give DN50.
        /// </summary>
        [Theory]
        [InlineData(40, MeterSize.DN40)]
        [InlineData(102, MeterSize.inch_4_0)]
        [InlineData(7, MeterSize.inch_8_0)]
        [InlineData(0, MeterSize.DN50)]
        public void ConvertToMeter_TakesEachOrderForm(int order, MeterSize expected)
        {
            Assert.Equal(expected, MeterSizeConverter.ConvertToMeter(order));
        }

        [Fact]
        public void ConvertToMeter_UnknownSizeThrowsNamingIt()
        {
            // The exception message must contain the rejected order number.
            var e = Assert.Throws<NotImplementedException>(() => MeterSizeConverter.ConvertToMeter(39));
            Assert.Contains("39", e.Message);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ConvertToOrder_DnGivesMillimetres(bool syralio)
        {
            Assert.Equal(125, MeterSizeConverter.ConvertToOrder(MeterSize.DN125, syralio));
        }

        [Fact]
        public void ConvertToOrder_InchCodesRoundTripThroughBothForms()
        {
            // Only codes named "inch" are round-tripped, and each must come back unchanged through
            // both order forms.
            foreach (var code in Enum.GetValues<MeterSize>().Where(m => m.ToString().StartsWith("inch")))
            {
                Assert.Equal(code, MeterSizeConverter.ConvertToMeter(MeterSizeConverter.ConvertToOrder(code)));
                Assert.Equal(code, MeterSizeConverter.ConvertToMeter(MeterSizeConverter.ConvertToOrder(code, true)));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ConvertToOrder_ValueMissingFromTablesThrows(bool syralio)
        {
            Assert.Throws<NotImplementedException>(() => MeterSizeConverter.ConvertToOrder((MeterSize)999, syralio));
        }
    }
}
