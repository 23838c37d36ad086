/*
 * Checks the row counts of every table loaded into DataFactory.ZYDB, and that the 六十四卦 table can
 * be indexed by an enum value cast to int.
 */
using Xunit;
using CALMEVAN;
using CALMEVAN.Database;

namespace CALMEVAN.Tests
{
    public class DataFactoryTests
    {
        [Fact]
        public void ZYDB_holds_every_table_read_from_the_resource()
        {
            Tables db = DataFactory.ZYDB;
            Assert.Equal(10, db.天干Table.Length);
            Assert.Equal(12, db.地支Table.Length);
            Assert.Equal(12, db.地支旺相Table.Length);
            Assert.All(db.地支旺相Table, t => Assert.Equal(12, t.月建.Length));
            Assert.Equal(5, db.五行生旺库绝Table.Length);
            Assert.All(db.五行生旺库绝Table, t => Assert.Equal(12, t.地支.Length));
            Assert.Equal(24, db.节气Table.Length);
            Assert.Equal(8, db.八卦Table.Length);
            Assert.Equal(64, db.六十四卦Table.Length);
            Assert.Equal(64, db.易经爻辞Table.Length);
            Assert.All(db.易经爻辞Table, t => Assert.Equal(6, t.爻辞.Length));
            Assert.Equal(3755, db.字库Table.Length);
            // 甲子Table is expected to stay null after loading.
            Assert.Null(db.甲子Table);
            // Row i must carry enum value i, which is what lets callers reach a hexagram row with
            // (int) of its enum.
            for (int i = 0; i < 64; i++)
            {
                Assert.Equal(i, (int)db.六十四卦Table[i].枚举值);
            }
        }
    }
}
