/*
 * Checks that a 八字 chart built from a birth moment names its four stem-branch pillars, keeps the
 * day stem as its own object, and gives a role to each stem and hidden stem. Every constructor
 * given the same moment must produce the same chart.
 */
using System;
using System.Linq;
using Xunit;
using CALMEVAN;

namespace CALMEVAN.Tests
{
    public class BaZiTests
    {
        /// <summary>
        /// Joins each pillar's stem and branch names, with index 0 first, so a whole chart compares
        /// as one string such as 庚午 辛巳 壬午 丁未.
        /// </summary>
        static string Pillars(八字 chart)
        {
            return string.Join(" ", Enumerable.Range(0, 4).Select(i => chart.AllTG[i].Xml.枚举值.ToString() + chart.AllDZ[i].Xml.枚举值));
        }

        [Fact]
        public void 八字_chart_holds_the_pillars_and_their_roles()
        {
            八字 chart = new 八字(new DateTime(1990, 5, 17, 14, 0, 0), true);

            Assert.Equal("庚午 辛巳 壬午 丁未", Pillars(chart));
            // Assert.Same, not Equal: MyDay is the very instance held at index 2.
            Assert.Same(chart.MyDay, chart.AllTG[2]);
            Assert.Equal("壬", chart.MyDay.Xml.枚举值.ToString());
            Assert.Equal(new[] { "偏印", "印授", "日主", "正财" }, chart.Roles);
            // 未 hides 己丁乙; 午 hides only 丁己.
            Assert.Equal("正官", chart.HiddenRoles[3, 0]);
            Assert.Equal("正财", chart.HiddenRoles[3, 1]);
            Assert.Equal("伤官", chart.HiddenRoles[3, 2]);
            Assert.Null(chart.HiddenRoles[0, 2]);
        }

        [Fact]
        public void Every_dated_constructor_builds_the_same_chart()
        {
            DateTime birth = new DateTime(1990, 5, 17, 14, 0, 0);
            Assert.Equal("庚午 辛巳 壬午 丁未", Pillars(new 八字(1990, 5, 17, 14, false)));
            八字 fromZY = new 八字(new ZYDateTime(birth), false);
            Assert.Equal("庚午 辛巳 壬午 丁未", Pillars(fromZY));
            Assert.Equal(new[] { "偏印", "印授", "日主", "正财" }, fromZY.Roles);
        }
    }
}
