using System;
using Xunit;
using CALMEVAN;
using CALMEVAN.Persistence.Obj;

namespace CALMEVAN.Tests
{
    public class CalendarTests
    {
        [Fact]
        public void ZYDateTime_names_the_four_pillars_of_a_moment()
        {
            ZYDateTime dt = new ZYDateTime(new DateTime(2026, 12, 13, 17, 30, 0));
            Assert.Equal("丙午年庚子月辛酉日丁酉时", dt.Xml.Name);
            Assert.Equal(enum节气.大雪, dt.Xml.本月的节气.枚举值);
            // 辛酉 is in the 下元 of the block headed by 己酉, the 符头 of this 大雪.
            Assert.Equal(enum节气.大雪, dt.Xml.所处节气.枚举值);
            Assert.Equal(1, dt.Xml.所处之局);
        }

        [Fact]
        public void Year_and_month_turn_at_立春()
        {
            Assert.StartsWith("癸卯年乙丑月", new ZYDateTime(2024, 2, 4, 10).Xml.Name);
            Assert.StartsWith("甲辰年丙寅月", new ZYDateTime(2024, 2, 4, 20).Xml.Name);
        }
    }
}
