using System;
using Xunit;
using CALMEVAN;
using CALMEVAN.Persistence.Obj;

namespace CALMEVAN.Tests
{
    public class SolarTermTests
    {
        [Fact]
        public void A_term_moves_by_whole_solar_years_from_1996()
        {
            节气 lichun = new Runtime节气("立春", 2026).Xml;

            DateTime base1996 = DataFactory.ZYDB.节气Table[(int)enum节气.立春].JQBaseTime1996;
            Assert.Equal(base1996.AddDays(30 * 365.2422), lichun.节气日期);
            Assert.Equal(new DateTime(2026, 2, 4), lichun.节气日期.Date);
            Assert.Equal(enum甲子.己酉, lichun.日甲子de枚举值);
            Assert.Equal(enum甲子.己酉, lichun.节气上元符头de枚举值);
            Assert.Equal(8, lichun.上元之局);
            Assert.False(lichun.is闰);

            Assert.Equal(lichun.节气日期, new Runtime节气(2, 2026).Xml.节气日期);
        }

        [Fact]
        public void A_date_finds_its_months_节()
        {
            节气 daxue = new Runtime节气(new DateTime(2026, 12, 13)).Xml;
            Assert.Equal(enum节气.大雪, daxue.枚举值);
            Assert.Equal(new DateTime(2026, 12, 7), daxue.节气日期.Date);
        }

        [Fact]
        public void The_符头_follows_the_gap_from_the_days_符头()
        {
            // 戊寅 is 14 days after 甲子: the 符头 is the one fifteen later.
            节气 jingzhe = new Runtime节气("惊蛰", 2026).Xml;
            Assert.Equal(enum甲子.戊寅, jingzhe.日甲子de枚举值);
            Assert.Equal(enum甲子.己卯, jingzhe.节气上元符头de枚举值);

            // 甲辰 is 10 days after 甲午: a leap term with a second 符头.
            节气 daxue = new Runtime节气("大雪", 2024).Xml;
            Assert.Equal(enum甲子.甲辰, daxue.日甲子de枚举值);
            Assert.Equal(enum甲子.甲午, daxue.节气上元符头de枚举值);
            Assert.True(daxue.is闰);
            Assert.Equal(enum甲子.己酉, daxue.闰节气上元符头de枚举值);

            // Only the few terms after that leap 大雪 carry its shift: 冬至 2024 and 小寒 2025 do,
            // 立春 2024, before it, and 秋分 2025, most of a year after it, keep their own 符头.
            Assert.Equal(enum甲子.甲子, new Runtime节气("冬至", 2024).Xml.节气上元符头de枚举值);
            Assert.Equal(enum甲子.己卯, new Runtime节气("小寒", 2025).Xml.节气上元符头de枚举值);
            Assert.Equal(enum甲子.甲午, new Runtime节气("立春", 2024).Xml.节气上元符头de枚举值);
            Assert.Equal(enum甲子.甲午, new Runtime节气("秋分", 2025).Xml.节气上元符头de枚举值);
        }
    }
}
