/*
 * Checks symbol objects built through their Runtime wrappers: a 六十四卦's 纳甲 lines, palace, 世 and 应,
 * related hexagrams and moving lines, a 八卦's table values, 天干 roles, 地支 emptiness and 甲子 blocks.
 */
using System;
using System.Linq;
using Xunit;
using CALMEVAN;
using CALMEVAN.Persistence.Obj;

namespace CALMEVAN.Tests
{
    public class SymbolsTests
    {
        [Fact]
        public void 六十四卦_has_its_纳甲_lines_palace_and_related_hexagrams()
        {
            六十四卦 gua = new Runtime六十四卦(enum六十四卦ID.天水讼, 3).Xml;

            Assert.Equal(new[] { "父母寅木", "子孙辰土", "兄弟午火", "兄弟午火", "妻财申金", "子孙戌土" }, gua.爻s.Select(y => y.Name));
            Assert.Equal(3, gua.世爻.序号0起);
            Assert.Equal(0, gua.应爻.序号0起);
            Assert.Equal(enum八卦ID.离, gua.八卦卦宫.枚举值);
            Assert.Equal(enum六十四卦ID.离为火, gua.卦宫de枚举值);
            Assert.Equal(enum六十四卦ID.风火家人, gua.互卦de枚举值);
            Assert.Equal(enum六十四卦ID.天雷无妄, gua.变卦de枚举值);
            Assert.Equal(enum六十四卦by数.天水讼, gua.序号Number);
            // 否 is the twelfth hexagram of the 周易, after 泰.
            enum六十四卦by数 pi = new Runtime六十四卦(enum六十四卦ID.天地否, 0).Xml.序号Number;
            Assert.Equal(enum六十四卦by数.天地否, pi);
            Assert.Equal(12, (int)pi);
            Assert.Equal("乾上坎下", gua.卦象);
            Assert.Equal(new[] { true, true, false, false, false, false }, gua.爻s.Select(y => y.动否));
            Assert.Equal("初六", gua.爻s[0].爻辞);
            Assert.Equal("官鬼子水", gua.爻s[0].变爻.Name);
        }

        [Fact]
        public void 八卦_reads_its_table_values()
        {
            八卦 qian = new Runtime八卦("乾").Xml;
            Assert.Equal(enum五行.金, qian.五行属性de枚举值);
            Assert.Equal(enum先天八卦.乾, qian.先天数de枚举值);
            Assert.Equal("西北", qian.方向);
            Assert.Equal(enum地支.子, qian.下卦地支de枚举值);
            Assert.True(qian.阴阳);
        }

        [Fact]
        public void 天干_role_of_the_same_element_and_of_nothing()
        {
            Runtime天干 jia = new Runtime天干("甲");
            // The same stem is 比肩 and the other stem of the same element 劫财; null throws exactly
            // Exception, since Assert.Throws does not accept subtypes.
            Assert.Equal(enum八字六神.比肩, jia.Role(new Runtime天干("甲")));
            Assert.Equal(enum八字六神.劫财, jia.Role(new Runtime天干("乙")));
            Assert.Throws<Exception>(() => jia.Role(null));
        }

        [Fact]
        public void 地支_is_empty_on_the_days_旬空()
        {
            ZYDateTime day = new ZYDateTime(new DateTime(2026, 12, 13, 17, 30, 0)); // 辛酉, 旬空 子丑
            // Emptiness is judged against the given day's 旬空, 子 and 丑 here.
            Assert.True(new Runtime地支("子").is空(day.Xml));
            Assert.True(new Runtime地支("丑").is空(day.Xml));
            Assert.False(new Runtime地支("寅").is空(day.Xml));
        }

        [Theory]
        [InlineData("甲子", "甲子", "戌亥", "甲子", enum元.上元)] // start of a 旬 and of a 符头 block
        [InlineData("癸酉", "甲子", "戌亥", "甲子", enum元.中元)] // end of the 旬
        [InlineData("戊寅", "甲戌", "申酉", "甲子", enum元.下元)] // end of the 符头 block
        [InlineData("己卯", "甲戌", "申酉", "己卯", enum元.上元)]
        [InlineData("癸亥", "甲寅", "子丑", "己酉", enum元.下元)] // 0, the sixtieth
        public void 甲子_blocks(string name, string 旬首, string 旬空, string 符头, enum元 元)
        {
            // Cases step through a 15-day 符头 block of three 5-day 元: 甲子 starts 上元, 癸酉 is day 10 in
            // 中元, 戊寅 is day 15 in 下元, and 己卯 opens the next 上元.
            甲子 jz = new Runtime甲子(name).Xml;
            Assert.Equal(旬首, jz.旬首de枚举值.ToString());
            Assert.Equal(旬空, string.Concat(jz.旬空.Select(d => d.枚举值.ToString())));
            Assert.Equal(符头, jz.上元符头de枚举值.ToString());
            Assert.Equal(元, jz.所属之元de枚举值);
        }
    }
}
