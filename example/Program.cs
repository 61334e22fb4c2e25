using System;
using Logic.PrdoctionToProductMapper.Cordonel;

namespace Logic.Example
{
    /// <summary>
    /// Converts each order size given as an argument to its meter size code and back to both order
    /// forms, gathers the lines as notes in one CalibrationResult and prints them by key.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var result = new CalibrationResult();
            foreach (var arg in args)
            {
                var orderSize = int.Parse(arg);
                try
                {
                    var meterSize = MeterSizeConverter.ConvertToMeter(orderSize);
                    result.AddAditonlaLog("converted", string.Format("{0} -> {1} -> {2} / {3}", orderSize, meterSize,
                        MeterSizeConverter.ConvertToOrder(meterSize), MeterSizeConverter.ConvertToOrder(meterSize, true)));
                }
                catch (NotImplementedException e)
                {
                    result.AddAditonlaLog("refused", e.Message);
                }
            }
            foreach (var log in result.AdditionalLogInfos)
                Console.WriteLine("{0}:{1} {2}", log.Key, Environment.NewLine, log.Value);
        }
    }
}
