using System;
using System.Linq;
using Xunit;
using CALMEVAN;
using CALMEVAN.Persistence.Obj;

namespace CALMEVAN.Tests
{
    public class MeiHuaTests
    {
        static readonly DateTime Day = new DateTime(2026, 12, 13, 17, 30, 0); // 丙午 year, eleventh month, day 5, 酉 hour

        /// <summary>
        /// Concatenates the names of the six trigrams kept by Gua64TiYong; the assertions show the
        /// half without the moving line first, each half as 本卦, 互卦, 变卦.
        /// </summary>
        static string Trigrams(Gua64TiYong gua)
        {
            return string.Concat(gua.gua8Elements.Select(e => e.枚举值.ToString()));
        }

        [Fact]
        public void NewbyNumber_maps_numbers_to_trigrams_by_先天数()
        {
            Gua64TiYong gua;
            Gua64TiYong.NewbyNumber(3, 5, out gua);
            Assert.Equal(enum六十四卦ID.火风鼎, gua.Xml.枚举值);
            Assert.Equal(2, gua.ChangedYaoID);
            Assert.Equal(enum六十四卦ID.泽天诀, gua.Gua64Hu.Xml.枚举值);
            Assert.Equal(enum六十四卦ID.火山旅, gua.Gua64Changed.Xml.枚举值);
            Assert.Equal("九二", gua.ChangedYaoMeaning);
            // The moving line is in the lower half: upper trigrams first.
            Assert.Equal("离兑离巽乾艮", Trigrams(gua));
        }

        [Fact]
        public void Multiples_of_8_are_坤_and_of_6_the_top_line()
        {
            Gua64TiYong gua;
            // 8 and 16 both leave 0 mod 8, so both halves are 坤, and 24 leaves 0 mod 6, so the top
            // line moves.
            Gua64TiYong.NewbyNumber(8, 16, out gua);
            Assert.Equal(enum六十四卦ID.坤为地, gua.Xml.枚举值);
            Assert.Equal(6, gua.ChangedYaoID);
            Assert.Equal("上六", gua.ChangedYaoMeaning);
            // The moving line is in the upper half: lower trigrams first.
            Assert.Equal("坤坤坤坤坤艮", Trigrams(gua));
        }

        [Fact]
        public void NewGbyString_casts_by_the_strokes_of_each_half()
        {
            Gua64TiYong gua;
            // 7 is 艮 and 8 is 坤, giving 山地剥, and 7+8=15 leaves 3 mod 6.
            Gua64TiYong.NewGbyString("李明", out gua); // 7 and 8 strokes
            Assert.Equal(enum六十四卦ID.山地剥, gua.Xml.枚举值);
            Assert.Equal(3, gua.ChangedYaoID);
        }

        [Fact]
        public void NewbyDate_casts_by_lunar_year_branch_month_day_and_hour()
        {
            Gua64TiYong gua, hu, changed;
            // 23 leaves 7 mod 8, 艮, and 33 leaves 1, 乾, giving 山天大畜.
            Gua64TiYong.NewbyDate(Day, out gua, out hu, out changed); // 23 and 33, moving line 33 mod 6
            Assert.Equal(enum六十四卦ID.山天大畜, gua.Xml.枚举值);
            Assert.Equal(3, gua.ChangedYaoID);
            Assert.Equal(enum六十四卦ID.雷泽归妹, hu.Xml.枚举值);
            Assert.Equal(enum六十四卦ID.山泽损, changed.Xml.枚举值);

            // 23:30 is the 子 hour, number 1: 23 and 24.
            Gua64TiYong.NewbyDate(new DateTime(2026, 12, 13, 23, 30, 0), out gua, out hu, out changed);
            Assert.Equal(enum六十四卦ID.山地剥, gua.Xml.枚举值);
            Assert.Equal(6, gua.ChangedYaoID);
        }

        [Fact]
        public void A_leap_month_counts_as_the_month_it_repeats()
        {
            // 2025-08-01 is day 8 of the leap sixth month of 乙巳 (巳 6), 午 hour: 20 and 27.
            Gua64TiYong gua, hu, changed;
            // 20 leaves 4 mod 8, 震, and 27 leaves 3, 离, giving 雷火丰; 27 leaves 3 mod 6.
            Gua64TiYong.NewbyDate(new DateTime(2025, 8, 1, 12, 0, 0), out gua, out hu, out changed);
            Assert.Equal(enum六十四卦ID.雷火丰, gua.Xml.枚举值);
            Assert.Equal(3, gua.ChangedYaoID);
        }

        /// <summary>
        /// Runs a whole reading on Day with 官鬼 as 用神 and keeps only its 起卦文件.
        /// </summary>
        static 起卦文件 Reading(e起卦方法 method, string cast)
        {
            return new class六爻起卦(method, Day, cast, "官鬼").Xml.文件;
        }

        [Fact]
        public void 数字_测字_and_时间_readings()
        {
            起卦文件 byNumber = Reading(e起卦方法.数字, "10;13");
            Assert.Equal("泽风大过之雷风恒", byNumber.卦名);
            Assert.Equal(30, byNumber.本卦记录的ID);
            Assert.Equal(16, byNumber.变卦记录ID);
            // "7;8" by number and 李明 by strokes give the same reading, and a 时间 cast with an empty
            // string matches NewbyDate on Day.
            Assert.Equal("山地剥之艮为山", Reading(e起卦方法.数字, "7;8").卦名);
            Assert.Equal("山地剥之艮为山", Reading(e起卦方法.测字, "李明").卦名);
            Assert.Equal("山天大畜之山泽损", Reading(e起卦方法.时间, "").卦名);
        }

        [Fact]
        public void Harmless_casting_mistakes()
        {
            // Three numbers or a non-numeric part give no hexagram and record IDs 0, not an
            // exception.
            foreach (string cast in new[] { "1;2;3", "10;x" })
            {
                起卦文件 file = Reading(e起卦方法.数字, cast);
                Assert.Equal(0, file.本卦记录的ID);
                Assert.Equal(0, file.变卦记录ID);
            }
            // One ';' splits the text there (王李 11, 明 8) instead of halving it.
            Assert.Equal("火地晋之火雷噬嗑", Reading(e起卦方法.测字, "王李;明").卦名);
        }
    }
}
