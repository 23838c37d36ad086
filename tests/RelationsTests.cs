/*
 * Checks the relation helpers of CALMEVANShared: 五行 generation and control, 地支 clash, combination
 * and punishment with their priority, 三合, advance and retreat of a changing line, and wrapping of
 * ids into enum ranges.
 */
using Xunit;
using CALMEVAN;
using CALMEVAN.Persistence.Obj;

namespace CALMEVAN.Tests
{
    public class RelationsTests
    {
        /// <summary>
        /// Parses a branch name into its enum so cases can be written as characters.
        /// </summary>
        static enum地支 Z(string name)
        {
            return CALMEVANShared.Str2Enum<enum地支>(name);
        }

        [Fact]
        public void 五行_relations()
        {
            // Relations are read from the first element's side: 金 generating 水 is 被生 for 水, and 水
            // controlling 火 is 克.
            Assert.Equal(e五行生克关系.同, CALMEVANShared.Check五行生克(enum五行.水, enum五行.水));
            Assert.Equal(e五行生克关系.被生, CALMEVANShared.Check五行生克(enum五行.水, enum五行.金));
            Assert.Equal(e五行生克关系.被克, CALMEVANShared.Check五行生克(enum五行.水, enum五行.土));
            Assert.Equal(e五行生克关系.克, CALMEVANShared.Check五行生克(enum五行.水, enum五行.火));
            Assert.Equal(e五行生克关系.生, CALMEVANShared.Check五行生克(enum五行.水, enum五行.木));
        }

        [Theory]
        [InlineData("寅", "申", e地支冲合关系.冲)] // also 刑: 冲 comes first
        [InlineData("巳", "申", e地支冲合关系.合)] // also 刑: 合 comes before it
        [InlineData("子", "丑", e地支冲合关系.合)]
        [InlineData("寅", "巳", e地支冲合关系.刑)]
        [InlineData("丑", "戌", e地支冲合关系.刑)]
        [InlineData("卯", "子", e地支冲合关系.刑)]
        [InlineData("午", "午", e地支冲合关系.刑)]
        [InlineData("寅", "寅", e地支冲合关系.未知)]
        [InlineData("子", "辰", e地支冲合关系.未知)]
        public void 地支_relations_in_the_order_冲_合_刑(string a, string b, e地支冲合关系 expected)
        {
            // A pair matching several relations reports only the first found of 冲, 合 and 刑; a
            // branch paired with itself is 刑 for 午 but 未知 for 寅.
            Assert.Equal(expected, CALMEVANShared.Check地支关系(Z(a), Z(b)));
        }

        [Fact]
        public void 三合_needs_three_distinct_branches_four_apart()
        {
            Assert.True(CALMEVANShared.Is三合(Z("申"), Z("子"), Z("辰")));
            Assert.False(CALMEVANShared.Is三合(Z("申"), Z("子"), Z("巳")));
            // A repeated branch fails even though 申 and 辰 belong to the same triple.
            Assert.False(CALMEVANShared.Is三合(Z("申"), Z("申"), Z("辰")));
        }

        [Fact]
        public void A_moving_line_advances_or_retreats_within_its_element()
        {
            Assert.Equal(e动化进退.进神, CALMEVANShared.Check进退(Z("亥"), Z("子")));
            Assert.Equal(e动化进退.退神, CALMEVANShared.Check进退(Z("子"), Z("亥")));
            Assert.Equal(e动化进退.进神, CALMEVANShared.Check进退(Z("丑"), Z("辰")));
            Assert.Equal(e动化进退.退神, CALMEVANShared.Check进退(Z("辰"), Z("丑")));
            // 寅 to 午 changes element, so it is neither 进神 nor 退神.
            Assert.Equal(e动化进退.未知, CALMEVANShared.Check进退(Z("寅"), Z("午")));
        }

        [Fact]
        public void Ids_wrap_into_range()
        {
            // Wrapping is modulo the member count: 13 lands on 子, -1 on 戌 and 60 on 癸亥.
            Assert.Equal(enum地支.子, CALMEVANShared.ID2Enum<enum地支>(13));
            Assert.Equal(enum地支.戌, CALMEVANShared.ID2Enum<enum地支>(-1));
            Assert.Equal(enum甲子.癸亥, CALMEVANShared.ID2Enum<enum甲子>(60));
            Assert.Equal("甲", CALMEVANShared.ID2Name(1, typeof(enum天干)));
            Assert.Equal(string.Empty, CALMEVANShared.ID2Name(1, typeof(enum元)));
        }
    }
}
