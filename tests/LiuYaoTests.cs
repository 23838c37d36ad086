/*
 * Casts 六爻 readings with the 摇卦 method on fixed dates and checks the drawn chart text, the rules
 * matched, the judgement of single lines, the choice of 用神, saving and reloading, and how
 * malformed casts fail. Every case builds a class六爻起卦 through Cast and reads its results from the
 * Xml object.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using CALMEVAN;
using CALMEVAN.Persistence.Obj;

namespace CALMEVAN.Tests
{
    public class LiuYaoTests
    {
        static readonly DateTime Day = new DateTime(2026, 12, 13, 17, 30, 0); // 辛酉 day, 庚子 month, 旬空 子丑

        /// <summary>
        /// Uses Day when no date is given; the line string is passed as the cast string.
        /// </summary>
        static class六爻起卦 Cast(string lines, string 用神, DateTime? date = null)
        {
            return new class六爻起卦(e起卦方法.摇卦, date ?? Day, lines, 用神);
        }

        [Fact]
        public void 摇卦_reading_draws_its_chart()
        {
            class六爻起卦 reading = Cast("032111", "官鬼");

            // 58 and 3 are the record IDs of the 本卦 and the 变卦.
            Assert.Equal(58, reading.Xml.文件.本卦记录的ID);
            Assert.Equal(3, reading.Xml.文件.变卦记录ID);
            // UI is one string with <br> between rows; the last row is empty because the text ends
            // in <br>.
            string[] rows = reading.Xml.文件.UI.Split("<br>");
            // Rows run top line first: usefulness and strength, any borrowed line, the line, its
            // mark, 世 or 应, then the line it changes into; rules follow the separator.
            Assert.Equal(new[]
            {
                "庚子月辛酉日 子丑旬空",
                "天水讼之天雷无妄",
                "",
                "[无用]衰|                 子孙戌土─   ",
                "[未知]平|                 妻财申金─   ",
                "[无用]衰|                 兄弟午火─世",
                "[无用]衰| 官鬼亥水兄弟午火- -   ",
                "[无用]衰|                 子孙辰土 O    父母寅木",
                "[有用]旺|                 父母寅木 X 应官鬼子水",
                "======================",
                "化六冲",
                "",
            }, rows);
            // 天水讼 has no 官鬼: the palace's (离为火) 官鬼亥水 is borrowed.
            Assert.True(reading.Xml.is用神不现);
            // 化六冲 is the only rule matched: 天水讼 itself is not listed as 六冲, its 变卦 is.
            Assert.Equal(new[] { 六爻规则.化六冲 }, reading.Xml.符合的规则);
        }

        [Fact]
        public void Saved_readings_read_back()
        {
            // SaveAllXml writes the whole 六爻起卦 object and SaveToFile only its 起卦文件, so each file
            // is read back as its own type.
            class六爻起卦 reading = Cast("032111", "官鬼");
            string all = Path.GetTempFileName(), summary = Path.GetTempFileName();
            try
            {
                reading.SaveAllXml(all);
                reading.SaveToFile(summary);
                六爻起卦 whole = XmlHelper.DeSerialize<六爻起卦>(File.ReadAllText(all));
                起卦文件 file = XmlHelper.DeSerialize<起卦文件>(File.ReadAllText(summary));

                Assert.Equal("天水讼之天雷无妄", whole.文件.卦名);
                Assert.Equal(enum五行.金, whole.起卦日期.日.五行属性de枚举值);
                Assert.Equal(enum五行.水, whole.起卦日期.月.五行属性de枚举值);
                Assert.Equal(6, whole.六爻s.Length);
                Assert.Equal(reading.Xml.文件.UI, file.UI);
                Assert.Equal(e起卦方法.摇卦, file.起卦方法);
            }
            finally
            {
                File.Delete(all);
                File.Delete(summary);
            }
        }

        [Fact]
        public void Pure_hexagrams_clash_and_only_子丑_lines_are_empty()
        {
            class六爻起卦 qian = Cast("111111", "父母");
            Assert.Equal("乾为天", qian.Xml.文件.卦名);
            Assert.Equal(new[] { true, false, false, false, false, false }, qian.Xml.六爻s.Select(y => y.旬空));

            class六爻起卦 kun = Cast("222222", "子孙");
            Assert.Equal("坤为地", kun.Xml.文件.卦名);
            Assert.Equal(new[] { false, false, false, true, false, false }, kun.Xml.六爻s.Select(y => y.旬空));
            // 子孙酉金 sits on 世.
            Assert.Equal(new[] { 六爻规则.用神持世, 六爻规则.六冲 }, kun.Xml.符合的规则);
        }

        [Fact]
        public void Changed_hexagram_rules()
        {
            // Rules come back in a fixed order: the 本卦's own 六冲 before what its change makes of
            // it.
            Assert.Equal(new[] { 六爻规则.六冲, 六爻规则.六冲化六合 }, Cast("333111", "官鬼").Xml.符合的规则);
            Assert.Equal(new[] { 六爻规则.化六合 }, Cast("032222", "官鬼").Xml.符合的规则);
        }

        [Theory]
        [InlineData("2026-12-13T17:30", "222000", 5, e有用无用.有用)] // 平, moving, its change generates it
        [InlineData("2026-01-17T12:00", "222300", 3, e有用无用.有用)] // 平, moving, empty and changes into empty
        [InlineData("2026-12-13T17:30", "222220", 5, e有用无用.无用)] // 平, moving, its change weakens it
        [InlineData("2026-05-01T09:00", "302220", 0, e有用无用.有用)] // 平, moving, supported by a moving line
        [InlineData("2026-05-01T09:00", "302020", 0, e有用无用.未知)] // supported and controlled
        [InlineData("2026-05-01T09:00", "302022", 0, e有用无用.无用)] // controlled only
        [InlineData("2026-12-13T17:30", "223222", 2, e有用无用.未知)] // moving, neither
        [InlineData("2026-01-17T12:00", "212222", 2, e有用无用.无用)] // 平, still, empty
        [InlineData("2026-11-02T12:00", "122222", 2, e有用无用.无用)] // 平, still, 月破
        [InlineData("2026-12-13T17:30", "222222", 5, e有用无用.未知)] // 平, still, neither
        public void A_平_line_is_judged_by_its_change_its_movers_its_emptiness_and_the_month(string date, string lines, int index, e有用无用 expected)
        {
            // index picks the line under test; each case first confirms that line is 平, so only
            // movement, its change, moving supporters or controllers, emptiness and 月破 decide 可用否.
            六爻之爻 yao = Cast(lines, "官鬼", DateTime.Parse(date)).Xml.六爻s[index];
            Assert.Equal(e爻之旺相.平, yao.爻之日月综合旺相);
            Assert.Equal(expected, yao.可用否);
        }

        [Fact]
        public void A_line_clashed_by_the_day_moves_in_secret_only_when_strong_in_the_month()
        {
            // Both casts are the still 坤为地, so only the day differs: a clash by the day is not
            // enough, the line's month strength decides.
            Assert.True(Cast("222222", "官鬼").Xml.六爻s[2].暗动); // 卯, 相 in 子 month, clashed by 酉
            Assert.False(Cast("222222", "官鬼", new DateTime(2026, 12, 15, 12, 0, 0)).Xml.六爻s[1].暗动); // 巳, 休囚, clashed by 亥
        }

        [Fact]
        public void Of_two_用神_candidates_the_moving_one_then_the_empty_one_wins()
        {
            // 坤为地's 兄弟 are 未 (line 0) and 丑 (line 3, empty on this day).
            Assert.Equal("兄弟未土", Cast("022222", "兄弟").Xml.用神.Persistence爻.Name);
            Assert.Equal("兄弟丑土", Cast("222222", "兄弟").Xml.用神.Persistence爻.Name);
        }

        [Fact]
        public void Bad_casts()
        {
            // A seven-character cast does not throw: no hexagram is found and both record IDs stay
            // 0.
            class六爻起卦 tooLong = Cast("1111111", "官鬼");
            Assert.Equal(0, tooLong.Xml.文件.本卦记录的ID);
            Assert.Equal(0, tooLong.Xml.文件.变卦记录ID);
            // A non-digit character throws FormatException, and a 用神 that is not a known relation
            // throws ArgumentException.
            Assert.Throws<FormatException>(() => Cast("03a111", "官鬼"));
            Assert.Throws<ArgumentException>(() => Cast("032111", "朋友"));
        }
    }
}
