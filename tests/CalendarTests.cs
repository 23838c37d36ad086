using System;
using Xunit;
using CALMEVAN;

namespace CALMEVAN.Tests
{
    public class CalendarTests
    {
        [Fact]
        public void ZYDateTime_names_the_four_pillars_of_a_moment()
        {
            ZYDateTime dt = new ZYDateTime(new DateTime(2026, 12, 13, 17, 30, 0));
            Assert.Equal("丙午年庚子月辛酉日丁酉时", dt.Xml.Name);
        }

        [Fact]
        public void Year_and_month_turn_at_立春()
        {
            Assert.StartsWith("癸卯年乙丑月", new ZYDateTime(2024, 2, 4, 10).Xml.Name);
            Assert.StartsWith("甲辰年丙寅月", new ZYDateTime(2024, 2, 4, 20).Xml.Name);
        }
    }
}
