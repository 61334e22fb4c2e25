/*
 * Checks that CalibrationResult joins repeated notes under one key and keeps the notes of other
 * keys apart.
 */
using System;
using Logic.PrdoctionToProductMapper.Cordonel;
using Xunit;

namespace Logic.Tests
{
    public class CalibrationResultTests
    {
        [Fact]
        public void AddAditonlaLog_AppendsUnderOneKeyAndKeepsOtherKeysApart()
        {
            var result = new CalibrationResult();
            result.AddAditonlaLog("a", "x");
            result.AddAditonlaLog("a", "y");
            result.AddAditonlaLog("b", "z");

            // A second note under the same key must follow the first, joined by a space, a newline
            // and a space.
            Assert.Equal("x " + Environment.NewLine + " y", result.AdditionalLogInfos["a"]);
            Assert.Equal("z", result.AdditionalLogInfos["b"]);
        }
    }
}
