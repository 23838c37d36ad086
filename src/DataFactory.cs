/*
 * Provides the program's shared lookup tables. ZYDB deserializes the DefaultValues.zydb resource
 * into a Tables object on first access and caches it for every later caller. GenerateDatabaseXml
 * goes the other way: it builds a new Tables instance in memory, sizes each table array and fills
 * its first entries, then writes the whole object graph to a file with XmlHelper.Serialize2File.
 * That file can be read back by XmlHelper.DeSerialize<Tables>, the call ZYDB uses.
 */
using System;

using CALMEVAN.Database;
using CALMEVAN.Resources;

namespace CALMEVAN
{
    public static class DataFactory
    {
        #region Property
        /// <summary>
        /// Backing cache for ZYDB; it stays null until the property is first read.
        /// </summary>
        private static Tables zydb = null;
        public static Tables ZYDB
        {
            get
            {
                // The first read parses the resource with XmlSerializer, and later reads return
                // that same Tables instance, so a change one caller makes to it is seen by all
                // callers.
                if (null == zydb)
                {
                    zydb = XmlHelper.DeSerialize<Tables>(DefaultValues.zydb);
                }
                return zydb;
            }
        }
        #endregion Property

        #region Method
        /// <summary>
        /// Creates or overwrites the file at filepath; any IO or serialization exception passes to
        /// the caller.
        /// </summary>
        public static void GenerateDatabaseXml(string filepath)
        {
            Tables x = new CALMEVAN.Database.Tables();
            x.Version = 1.0M;
            x.LastUpdateDate = DateTime.Now;
            // These follow the XmlSerializer Specified convention: unless each flag is true,
            // Version and LastUpdateDate are left out of the written XML.
            x.VersionSpecified = true;
            x.LastUpdateDateSpecified = true;

            #region 填充十天干
            // Each table below is sized to its full length, here 10, but new T[n] holds only null
            // references, so just the entries created explicitly exist (indices 0 and 1 here) and
            // the other slots stay null.
            x.天干Table = new 天干[10];
            x.天干Table[0] = new 天干(); x.天干Table[0].枚举值 = enum天干.甲; x.天干Table[0].五行属性de枚举值 = enum五行.木;
            x.天干Table[1] = new 天干(); x.天干Table[1].枚举值 = enum天干.乙; x.天干Table[1].五行属性de枚举值 = enum五行.木;
            #endregion

            #region 地支
            x.地支Table = new CALMEVAN.Database.地支[12];
            x.地支Table[0] = new CALMEVAN.Database.地支();
            x.地支Table[0].枚举值 = enum地支.子;
            x.地支Table[0].地蔵天干 = "壬癸";
            #endregion

            #region 先甲子后八门 九宫八卦
            x.八卦Table = new 九宫八卦[8];
            x.八卦Table[0] = new 九宫八卦();
            x.八卦Table[0].枚举值 = enum八卦ID.兑;
            x.八卦Table[0].五行属性de枚举值   = enum五行.水;
            x.八卦Table[0].方向 = "西";
            x.八卦Table[0].下卦地支de枚举值   = enum地支.寅;
            x.八卦Table[0].先天数de枚举值 = enum先天八卦.兑;
            #endregion

            #region 60甲子
            x.甲子Table = new 甲子[60];
            x.甲子Table[0] = new CALMEVAN.Database.甲子();
            x.甲子Table[0].枚举值 = CALMEVAN.Database.enum甲子.甲子;
            x.甲子Table[0].纳音 = "天河水";
            #endregion

            #region 节气 CALMEVAN.Database.节气
            x.节气Table = new 节气[24];
            x.节气Table[0] = new 节气();
            x.节气Table[0].iLocation = 1;
            x.节气Table[0].JQBaseTime1996 = new DateTime(1996, 2, 1, 12, 0, 0);
            x.节气Table[0].枚举值 = enum节气.白露;
            x.节气Table[0].上元之局 = 4;
            x.节气Table[0].下元之局 = 7;
            x.节气Table[0].中元之局 = 1;
            #endregion

            #region 周易六十四卦
            x.六十四卦Table = new CALMEVAN.Database.六十四卦[64];
            // i and j index the 六十四卦 and 易经爻辞 entries; both are 0, so only the first slot of each
            // of those tables is filled.
            int i = 0;
            x.六十四卦Table[i] = new CALMEVAN.Database.六十四卦();
            x.六十四卦Table[i].象曰 = "象曰";
            x.六十四卦Table[i].卦象 = "guanxiang";
            x.六十四卦Table[i].彖曰 = "彖曰";
            x.六十四卦Table[i].世爻 = 3;
            x.六十四卦Table[i].周易序号 = CALMEVAN.Database.enum六十四卦by数.地天泰;
            x.六十四卦Table[i].枚举值 = CALMEVAN.Database.enum六十四卦ID.风地观;
            x.六十四卦Table[i].八卦卦宫 = 3;
            #endregion

            #region 六十四卦爻辞
            x.易经爻辞Table = new CALMEVAN.Database.易经爻辞[64];
            int j = 0;
            x.易经爻辞Table[j] = new CALMEVAN.Database.易经爻辞();
            x.易经爻辞Table[j].六十四卦de枚举值 = enum六十四卦ID.地风升;
            // 爻辞 is a six-element array, filled at indices 0 through 5 below.
            x.易经爻辞Table[j].爻辞 = new string[6];
            x.易经爻辞Table[j].爻辞[0] = "111";
            x.易经爻辞Table[j].爻辞[1] = "222";
            x.易经爻辞Table[j].爻辞[2] = "333";
            x.易经爻辞Table[j].爻辞[3] = "444";
            x.易经爻辞Table[j].爻辞[4] = "555";
            x.易经爻辞Table[j].爻辞[5] = "666";
            #endregion

            #region 地支旺相 (120 + 24)
            // 144 slots, the 120 + 24 of the region title; each entry carries its own 12-slot 月建
            // array, whose elements also need creating.
            x.地支旺相Table = new CALMEVAN.Database.地支旺相[144];
            x.地支旺相Table[0] = new CALMEVAN.Database.地支旺相();
            x.地支旺相Table[0].月建 = new CALMEVAN.Database.月建旺相[12];
            x.地支旺相Table[0].月建[0] = new CALMEVAN.Database.月建旺相();
            x.地支旺相Table[0].地支 = CALMEVAN.Database.enum地支.亥;
            x.地支旺相Table[0].月建[0].月地支 = CALMEVAN.Database.enum地支.辰;
            x.地支旺相Table[0].月建[0].旺相值 = CALMEVAN.Database.e月建旺相.次旺;
            #endregion

            #region 字库
            // 8000 slots; class姓名 scans the 字库Table of ZYDB character by character when summing
            // strokes.
            x.字库Table = new CALMEVAN.Database.字库[8000];
            x.字库Table[0] = new CALMEVAN.Database.字库();
            x.字库Table[0].字 = "A";
            x.字库Table[0].笔画 = 1;
            #endregion

            #region 五行生旺库绝
            x.五行生旺库绝Table = new CALMEVAN.Database.五行之地支生旺[60];
            x.五行生旺库绝Table[0] = new CALMEVAN.Database.五行之地支生旺();
            x.五行生旺库绝Table[0].五行 = CALMEVAN.Database.enum五行.火;
            x.五行生旺库绝Table[0].地支 = new CALMEVAN.Database.生旺库绝[12];
            x.五行生旺库绝Table[0].地支[0] = new CALMEVAN.Database.生旺库绝();
            x.五行生旺库绝Table[0].地支[0].地支 = CALMEVAN.Database.enum地支.亥;
            x.五行生旺库绝Table[0].地支[0].旺相值 = CALMEVAN.Database.e生旺库绝.绝;
            #endregion

            XmlHelper.Serialize2File(x, filepath);
        }
        #endregion Method
    }
}
