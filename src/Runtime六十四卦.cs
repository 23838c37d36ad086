/*
 * Builds a hexagram from its enum value and DataFactory.ZYDB tables: trigrams, 互卦, palace, six
 * lines with branch and 六亲, and, for a non-zero 变卦记录ID, the changed hexagram and moving lines. The
 * value packs the lower trigram in the low three bits and the upper in the next three, one bit per
 * line, so changing lines is an XOR. Gua64TiYong casts from numbers, a string or a date with one
 * moving line, and collects the trigrams of 本卦, 互卦 and changed hexagram.
 */
using System;
using CALMEVAN;
using CALMEVAN.Persistence;
using CALMEVAN.Persistence.Obj;
namespace CALMEVAN
{
	public class Runtime六十四卦 : ZYObject
	{
		public Persistence.Obj.六十四卦 Xml;
		public Runtime六十四卦()
		{
			Xml = new 六十四卦();
			base.EnumType = typeof(Persistence.Obj.enum六十四卦ID);
			base.PersistenceType = typeof(六十四卦);
		}
		public Runtime六十四卦(string strName, byte 变卦记录ID)
			: this()
		{
			Xml.枚举值 = CALMEVANShared.Str2Enum<enum六十四卦ID>(strName);
			Xml.变卦记录ID = 变卦记录ID;
			AssignProperties();
		}
		public Runtime六十四卦(int id, byte 变卦记录ID)
			: this()
		{
			Xml.枚举值 = CALMEVANShared.ID2Enum<enum六十四卦ID>(id);
			Xml.变卦记录ID = 变卦记录ID;
			AssignProperties();
		}
		public Runtime六十四卦(enum六十四卦ID 卦枚举值, byte 变卦记录ID)
			: this()
		{
			Xml.枚举值 = 卦枚举值;
			Xml.变卦记录ID = 变卦记录ID;
			AssignProperties();
		}
		public Runtime六十四卦(六十四卦 卦XML)
			: this()
		{
			Xml = 卦XML;
			base.ID = (byte)Xml.枚举值;
		}
		public override void AssignProperties()
		{
			base.ID = (byte)Xml.枚举值;
			// 变卦记录ID is an XOR mask of changed lines; 0 leaves no moving lines and returns early
			// below.
			Xml.变卦de枚举值 = Get变卦枚举值(Xml.变卦记录ID);
			int 世爻 = DataFactory.ZYDB.六十四卦Table[base.ID].世爻;
			int 应爻 = mod(世爻 + 3, 6);
			// Value 42, for example, gives upper trigram 5 and lower 2.
			int 上卦ID = (int)Xml.枚举值 / 8;
			int 下卦ID = (int)Xml.枚举值 % 8;
			int 卦宫ID = DataFactory.ZYDB.六十四卦Table[base.ID].八卦卦宫;
			Xml.序号Number = (enum六十四卦by数)DataFactory.ZYDB.六十四卦Table[base.ID].周易序号;
			Xml.卦象 = DataFactory.ZYDB.六十四卦Table[base.ID].卦象.Trim();
			Xml.彖曰 = DataFactory.ZYDB.六十四卦Table[base.ID].彖曰.Trim();
			Xml.象曰 = DataFactory.ZYDB.六十四卦Table[base.ID].象曰.Trim();
			Xml.上卦 = new Runtime八卦(上卦ID).Xml;
			Xml.下卦 = new Runtime八卦(下卦ID).Xml;
			Xml.八卦卦宫 = new Runtime八卦(卦宫ID).Xml;
			Xml.五行属性de枚举值 = Xml.八卦卦宫.五行属性de枚举值;
			// Bits 2–4 become the upper trigram and bits 1–3 the lower.
			Xml.互卦de枚举值 = CALMEVANShared.ID2Enum<enum六十四卦ID>(((((byte)Xml.枚举值 << 1) & 0x38) | ((byte)Xml.枚举值 >> 1 & 7)));
			// Multiplying by 9, that is 8 + 1, puts the palace trigram in both halves.
			Xml.卦宫de枚举值 = CALMEVANShared.ID2Enum<enum六十四卦ID>((byte)Xml.八卦卦宫.枚举值 * 9);
			Xml.爻s = new 爻[6];
			for (int i = 0; i < 6; i++)
			{
				Xml.爻s[i] = Ini爻(i, Xml, Xml.五行属性de枚举值);
			}
			Xml.世爻 = Xml.爻s[世爻 - 1];
			Xml.应爻 = Xml.爻s[应爻 - 1];
			if (Xml.变卦记录ID == 0)
			{
				return;
			}
			六十四卦 变卦 = new Runtime六十四卦(Xml.变卦de枚举值, 0).Xml;
			for (int i = 0; i < Xml.爻s.Length; i++)
			{
				// A line moves where bit i differs; its 变爻 comes from the changed hexagram but is
				// measured against this palace's element.
				Xml.爻s[i].动否 = ((((byte)Xml.枚举值 ^ (byte)Xml.变卦de枚举值) & (int)Math.Pow(2.0, i)) != 0);
				if (Xml.爻s[i].动否)
				{
					Xml.爻s[i].爻辞 = DataFactory.ZYDB.易经爻辞Table[base.ID].爻辞[i].Trim();
					Xml.爻s[i].变爻 = Ini爻(i, 变卦, Xml.五行属性de枚举值);
				}
			}
		}
		public enum六十四卦ID Get变卦枚举值(int 变卦记录ID)
		{
			return CALMEVANShared.ID2Enum<enum六十四卦ID>((byte)Xml.枚举值 ^ 变卦记录ID);
		}
		public 爻 Ini爻(int 序号0起, 六十四卦 本卦, enum五行 本卦的五行)
		{
			爻 爻 = new 爻();
			爻.序号0起 = (byte)序号0起;
			爻.阴阳 = ((((int)本卦.枚举值 >> 爻.序号0起) % 2) == 1);
			enum地支 地支 = ((爻.序号0起 >= 3) ? 本卦.上卦.下卦地支de枚举值 : 本卦.下卦.下卦地支de枚举值);
			爻.地支de枚举值 = ((!new Runtime地支(地支).Xml.阴阳) ? CALMEVANShared.ID2Enum<enum地支>((int)地支 - 爻.序号0起 * 2) : CALMEVANShared.ID2Enum<enum地支>((int)地支 + 爻.序号0起 * 2));
			爻.五行属性de枚举值 = new Runtime地支(爻.地支de枚举值).Xml.五行属性de枚举值;
			// 六亲 is the line element's relation to the palace element, cast straight to enum六神.
			爻.六亲de枚举值 = (enum六神)CALMEVANShared.Check五行生克(爻.五行属性de枚举值, 本卦的五行);
			爻.Name = (爻.六亲de枚举值.ToString() + 爻.地支de枚举值.ToString() + 爻.五行属性de枚举值.ToString());
			return 爻;
		}
	}
	public class Gua64TiYong : Runtime六十四卦
	{
		public Persistence.Obj.八卦[] gua8Elements;
		public Gua64TiYong Gua64Hu;
		public Gua64TiYong Gua64Changed;
		public int ChangedYaoID;
		public string ChangedYaoMeaning;
		public Gua64TiYong()
		{
		}
		public Gua64TiYong(int iID)
			: base(iID, 0)
		{
		}
		public Gua64TiYong(string strName)
			: base(strName, 0)
		{
		}
		public static void NewbyNumber(int iUp, int iDown, out Gua64TiYong Gua)
		{
			NewbyNumber(iUp, iDown, iUp + iDown, out Gua);
		}
		private static void NewbyNumber(int iUp, int iDown, int iYao, out Gua64TiYong Gua)
		{
			// A remainder of 0 maps to 8, so the number is a 先天数 1..8; its name carries it to the
			// trigram.
			enum先天八卦 上卦先天数 = (enum先天八卦)((iUp % 8 != 0) ? (iUp % 8) : 8);
			// For example 17 gives 1 and 16 gives 8.
			enum先天八卦 下卦先天数 = (enum先天八卦)((iDown % 8 != 0) ? (iDown % 8) : 8);
			Runtime八卦 上卦 = new Runtime八卦(上卦先天数.ToString());
			Runtime八卦 下卦 = new Runtime八卦(下卦先天数.ToString());
			// Upper * 8 + lower is the packing AssignProperties unpacks.
			int 卦ID = (int)上卦.Xml.枚举值 * 8 + (int)下卦.Xml.枚举值;
			Gua = new Gua64TiYong(卦ID);
			// The moving line is 1..6. For example, 15 gives line 3, and 12 gives 6.
			Gua.ChangedYaoID = ((iYao % 6 == 0) ? 6 : (iYao % 6));
			Gua.Gua64Hu = new Gua64TiYong((int)Gua.Xml.互卦de枚举值);
			Gua.Gua64Changed = new Gua64TiYong(卦ID ^ (1 << (Gua.ChangedYaoID - 1)));
			// The hexagram was built with mask 0, so the moving line's text is read here.
			Gua.ChangedYaoMeaning = DataFactory.ZYDB.易经爻辞Table[(int)Gua.Xml.枚举值].爻辞[Gua.ChangedYaoID - 1].Trim();
			Gua.gua8Elements = new Persistence.Obj.八卦[6];
			// Slots 0–2 take the 本, 互 and changed trigrams from the half without the moving line,
			// slots 3–5 from the half holding it.
			if (Gua.ChangedYaoID > 3)
			{
				Gua.gua8Elements[0] = Gua.Xml.下卦;
				Gua.gua8Elements[1] = Gua.Gua64Hu.Xml.下卦;
				Gua.gua8Elements[2] = Gua.Gua64Changed.Xml.下卦;
				Gua.gua8Elements[3] = Gua.Xml.上卦;
				Gua.gua8Elements[4] = Gua.Gua64Hu.Xml.上卦;
				Gua.gua8Elements[5] = Gua.Gua64Changed.Xml.上卦;
			}
			else
			{
				Gua.gua8Elements[0] = Gua.Xml.上卦;
				Gua.gua8Elements[1] = Gua.Gua64Hu.Xml.上卦;
				Gua.gua8Elements[2] = Gua.Gua64Changed.Xml.上卦;
				Gua.gua8Elements[3] = Gua.Xml.下卦;
				Gua.gua8Elements[4] = Gua.Gua64Hu.Xml.下卦;
				Gua.gua8Elements[5] = Gua.Gua64Changed.Xml.下卦;
			}
		}
		public static void NewGbyString(string str, out Gua64TiYong Gua)
		{
			// The first half is the shorter: length 5 splits 2 and 3.
			int 前半长度 = ((str.Length % 2 == 0) ? (str.Length / 2) : ((str.Length - 1) / 2));
			class姓名 前半 = new class姓名(str.Substring(0, 前半长度));
			class姓名 后半 = new class姓名(str.Substring(前半长度));
			NewbyNumber(前半.Strokes, 后半.Strokes, out Gua);
		}
		public static void NewbyDate(DateTime theDate, out Gua64TiYong Gua, out Gua64TiYong GuaHu, out Gua64TiYong GuaChanged)
		{
			// The upper number is the lunar year's branch (子1 … 亥12) plus the lunar month, a leap
			// month counting as the month it repeats, plus the lunar day. The lower number adds the
			// hour's branch, 子1 for 23:00–00:59 … 亥12, and also gives the moving line.
			System.Globalization.ChineseLunisolarCalendar calendar = new System.Globalization.ChineseLunisolarCalendar();
			int month = calendar.GetMonth(theDate);
			int leapMonth = calendar.GetLeapMonth(calendar.GetYear(theDate));
			// Months at or after the leap month's position shift down one: with leap 7, months 7
			// and 8 become 6 and 7.
			if (leapMonth > 0 && month >= leapMonth)
			{
				month--;
			}
			int iUp = calendar.GetTerrestrialBranch(calendar.GetSexagenaryYear(theDate)) + month + calendar.GetDayOfMonth(theDate);
			// Hours 23 and 0 give 1, 13 gives 8; iDown also serves as the moving-line number.
			int iDown = iUp + (theDate.Hour + 1) / 2 % 12 + 1;
			NewbyNumber(iUp, iDown, iDown, out Gua);
			GuaHu = Gua.Gua64Hu;
			GuaChanged = Gua.Gua64Changed;
		}
	}
}
