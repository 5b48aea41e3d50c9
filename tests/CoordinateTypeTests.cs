/*
 * Reads the EnumDescription text of each of the four CoordinateType values by reflection on the
 * enum field of the same name and checks them in order. The third text keeps its leading space.
 */
using System.Linq;
using NORRAREL.Framework.Utility;
using Xunit;

namespace C5.Gis.PostGis.Tests
{
    public class CoordinateTypeTests
    {
        [Fact]
        public void EachValueReadsItsText()
        {
            string[] texts = new[] { CoordinateType.ExpressRange, CoordinateType.NotSendArea, CoordinateType.StationAddress, CoordinateType.WaitExpressRange }
                .Select(value => typeof(CoordinateType).GetField(value.ToString()).GetCustomAttributes(typeof(EnumDescriptionAttribute), false).Cast<EnumDescriptionAttribute>().Single().Description)
                .ToArray();
            Assert.Equal(new[] { "收派区域", "不派送区域", " 网点位置", "待开通区域" }, texts);
        }
    }
}
