using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace CALMEVAN.Persistence.Obj
{
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum enum五行
    {
        水 = 0,
        木 = 1,
        火 = 2,
        土 = 3,
        金 = 4,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum enum元
    {
        上元 = 0,
        中元 = 1,
        下元 = 2,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum enum先天八卦
    {
        无效 = 0,
        乾 = 1,
        兑 = 2,
        离 = 3,
        震 = 4,
        巽 = 5,
        坎 = 6,
        艮 = 7,
        坤 = 8,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum enum八卦ID
    {
        坤 = 0,
        震 = 1,
        坎 = 2,
        兑 = 3,
        艮 = 4,
        离 = 5,
        巽 = 6,
        乾 = 7,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum enum八字六神
    {
        日主 = 0,
        偏印 = 1,
        印授 = 2,
        煞 = 3,
        正官 = 4,
        食神 = 5,
        伤官 = 6,
        偏财 = 7,
        正财 = 8,
        比肩 = 9,
        劫财 = 10,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum enum六十四卦ID
    {
        坤为地 = 0,
        地雷复 = 1,
        地水师 = 2,
        地泽临 = 3,
        地山谦 = 4,
        地火明夷 = 5,
        地风升 = 6,
        地天泰 = 7,
        雷地豫 = 8,
        震为雷 = 9,
        雷水解 = 10,
        雷泽归妹 = 11,
        雷山小过 = 12,
        雷火丰 = 13,
        雷风恒 = 14,
        雷天大壮 = 15,
        水地比 = 16,
        水雷屯 = 17,
        坎为水 = 18,
        水泽节 = 19,
        水山蹇 = 20,
        水火既济 = 21,
        水风井 = 22,
        水天需 = 23,
        泽地萃 = 24,
        泽雷随 = 25,
        泽水困 = 26,
        兑为泽 = 27,
        泽山咸 = 28,
        泽火革 = 29,
        泽风大过 = 30,
        泽天诀 = 31,
        山地剥 = 32,
        山雷颐 = 33,
        山水蒙 = 34,
        山泽损 = 35,
        艮为山 = 36,
        山火贲 = 37,
        山风蛊 = 38,
        山天大畜 = 39,
        火地晋 = 40,
        火雷噬嗑 = 41,
        火水未济 = 42,
        火泽睽 = 43,
        火山旅 = 44,
        离为火 = 45,
        火风鼎 = 46,
        火天大有 = 47,
        风地观 = 48,
        风雷益 = 49,
        风水涣 = 50,
        风泽中孚 = 51,
        风山渐 = 52,
        风火家人 = 53,
        巽为风 = 54,
        风天小畜 = 55,
        天地否 = 56,
        天雷无妄 = 57,
        天水讼 = 58,
        天泽履 = 59,
        天山遁 = 60,
        天火同人 = 61,
        天风后 = 62,
        乾为天 = 63,
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum enum六十四卦by数
    {
        无效 = 0,
        乾为天 = 1,
        坤为地 = 2,
        水雷屯 = 3,
        山水蒙 = 4,
        水天需 = 5,
        天水讼 = 6,
        地水师 = 7,
        水地比 = 8,
        风天小畜 = 9,
        天泽履 = 10,
        地天泰 = 11,
        天地否 = 12,
        天火同人 = 13,
        火天大有 = 14,
        地山谦 = 15,
        雷地豫 = 16,
        泽雷随 = 17,
        山风蛊 = 18,
        地泽临 = 19,
        风地观 = 20,
        火雷噬嗑 = 21,
        山火贲 = 22,
        山地剥 = 23,
        地雷复 = 24,
        天雷无妄 = 25,
        山天大畜 = 26,
        山雷颐 = 27,
        泽风大过 = 28,
        坎为水 = 29,
        离为火 = 30,
        泽山咸 = 31,
        雷风恒 = 32,
        天山遁 = 33,
        雷天大壮 = 34,
        火地晋 = 35,
        地火明夷 = 36,
        风火家人 = 37,
        火泽睽 = 38,
        水山蹇 = 39,
        雷水解 = 40,
        山泽损 = 41,
        风雷益 = 42,
        泽天诀 = 43,
        天风后 = 44,
        泽地萃 = 45,
        地风升 = 46,
        泽水困 = 47,
        水风井 = 48,
        泽火革 = 49,
        火风鼎 = 50,
        震为雷 = 51,
        艮为山 = 52,
        风山渐 = 53,
        雷泽归妹 = 54,
        雷火丰 = 55,
        火山旅 = 56,
        巽为风 = 57,
        兑为泽 = 58,
        风水涣 = 59,
        水泽节 = 60,
        风泽中孚 = 61,
        雷山小过 = 62,
        水火既济 = 63,
        火水未济 = 64,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum enum六神
    {
        兄弟 = 0,
        子孙 = 1,
        妻财 = 2,
        官鬼 = 3,
        父母 = 4,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum enum天干
    {
        癸 = 0,
        甲 = 1,
        乙 = 2,
        丙 = 3,
        丁 = 4,
        戊 = 5,
        己 = 6,
        庚 = 7,
        辛 = 8,
        壬 = 9,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum enum地支
    {
        亥 = 0,
        子 = 1,
        丑 = 2,
        寅 = 3,
        卯 = 4,
        辰 = 5,
        巳 = 6,
        午 = 7,
        未 = 8,
        申 = 9,
        酉 = 10,
        戌 = 11,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum enum甲子
    {
        癸亥 = 0,
        甲子 = 1,
        乙丑 = 2,
        丙寅 = 3,
        丁卯 = 4,
        戊辰 = 5,
        己巳 = 6,
        庚午 = 7,
        辛未 = 8,
        壬申 = 9,
        癸酉 = 10,
        甲戌 = 11,
        乙亥 = 12,
        丙子 = 13,
        丁丑 = 14,
        戊寅 = 15,
        己卯 = 16,
        庚辰 = 17,
        辛巳 = 18,
        壬午 = 19,
        癸未 = 20,
        甲申 = 21,
        乙酉 = 22,
        丙戌 = 23,
        丁亥 = 24,
        戊子 = 25,
        己丑 = 26,
        庚寅 = 27,
        辛卯 = 28,
        壬辰 = 29,
        癸巳 = 30,
        甲午 = 31,
        乙未 = 32,
        丙申 = 33,
        丁酉 = 34,
        戊戌 = 35,
        己亥 = 36,
        庚子 = 37,
        辛丑 = 38,
        壬寅 = 39,
        癸卯 = 40,
        甲辰 = 41,
        乙巳 = 42,
        丙午 = 43,
        丁未 = 44,
        戊申 = 45,
        己酉 = 46,
        庚戌 = 47,
        辛亥 = 48,
        壬子 = 49,
        癸丑 = 50,
        甲寅 = 51,
        乙卯 = 52,
        丙辰 = 53,
        丁巳 = 54,
        戊午 = 55,
        己未 = 56,
        庚申 = 57,
        辛酉 = 58,
        壬戌 = 59,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum enum节气
    {
        小寒 = 0,
        大寒 = 1,
        立春 = 2,
        雨水 = 3,
        惊蛰 = 4,
        春分 = 5,
        清明 = 6,
        谷雨 = 7,
        立夏 = 8,
        小满 = 9,
        芒种 = 10,
        夏至 = 11,
        小暑 = 12,
        大暑 = 13,
        立秋 = 14,
        处暑 = 15,
        白露 = 16,
        秋分 = 17,
        寒露 = 18,
        霜降 = 19,
        立冬 = 20,
        小雪 = 21,
        大雪 = 22,
        冬至 = 23,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum e五行生克关系
    {
        同 = 0,
        比和 = 0,
        被生 = 1,
        被克 = 2,
        克 = 3,
        生 = 4,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum e地支冲合关系
    {
        未知 = 0,
        冲 = 1,
        合 = 2,
        刑 = 3,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum e动化进退
    {
        未知 = 0,
        进神 = 1,
        退神 = 2,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum e月建旺相
    {
        未知 = 0,
        月破 = 1,
        休囚 = 2,
        余气 = 3,
        相 = 4,
        次旺 = 5,
        旺 = 6,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum e生旺库绝
    {
        未知 = 0,
        长生 = 1,
        旺 = 2,
        墓 = 3,
        绝 = 4,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum e爻之旺相
    {
        旺 = 0,
        平 = 1,
        衰 = 2,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum e有用无用
    {
        未知 = 0,
        有用 = 1,
        无用 = 2,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum e起卦方法
    {
        摇卦 = 0,
        时间 = 1,
        测字 = 2,
        数字 = 3,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(Namespace = "http://tempuri.org/CALMEVAN")]
    public enum 六爻规则
    {
        绝处逢生 = 0,
        用神持世 = 1,
        元神动而被合住 = 2,
        元神动空化空 = 3,
        忌神动而被合住 = 4,
        忌神动空化空 = 5,
        六合 = 6,
        六合化六合 = 7,
        六合化六冲 = 8,
        六冲 = 9,
        六冲化六合 = 10,
        六冲化六冲 = 11,
        化六合 = 12,
        化六冲 = 13,
    }
}
