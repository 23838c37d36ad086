/*
 * Computes relations among 五行, 天干 and 地支, and turns a DateTime into year, month, day and hour 甲子
 * with its 节气 and 局. CALMEVANShared holds stateless rules and the id, name and enum conversions;
 * ID2Enum wraps any id into its enum's range, so callers may pass negative or overlarge ids. The
 * Runtime wrappers fill their Xml object from DataFactory.ZYDB tables in AssignProperties, or
 * adopt a given Xml object and set only ID. In ZYDateTime the year 甲子 feeds the month stem, the
 * day 甲子 feeds the hour stem, and the day's 符头 and 元 choose the 节气 and 局.
 */
using System;
using System.Xml;
using CALMEVAN;
using CALMEVAN.Persistence;
using CALMEVAN.Persistence.Obj;
using CALMEVAN.Resources;
namespace CALMEVAN
{
	public class CALMEVANShared
	{
		/// <summary>
		/// The result is the difference of the two enum values modulo 5, cast straight to e五行生克关系;
		/// values 1 and 3 give -2, raised to 3.
		/// </summary>
		public static e五行生克关系 Check五行生克(enum五行 wx1, enum五行 wx2)
		{
			int diff = (int)wx1 - (int)wx2;
			if (diff < 0)
			{
				diff += 5;
			}
			return (e五行生克关系)diff;
		}
		/// <summary>
		/// Repeated branches fail; otherwise every pairwise difference must be a multiple of 4, so
		/// values 0, 4 and 8 match and 0, 4 and 9 do not.
		/// </summary>
		public static bool Is三合(enum地支 dz1, enum地支 dz2, enum地支 dz3)
		{
			if (dz3 == dz1 || dz3 == dz2 || dz1 == dz2)
			{
				return false;
			}
			int diff31 = (int)dz3 - (int)dz1;
			int diff32 = (int)dz3 - (int)dz2;
			int diff12 = (int)dz1 - (int)dz2;
			return diff31 % 4 == 0 && diff32 % 4 == 0 && diff12 % 4 == 0;
		}
		public static bool Is合(enum地支 地支1, enum地支 地支2)
		{
			// Symmetric: the two enum values must sum to 3 modulo 12.
			return ((int)地支1 + (int)地支2) % 12 == 3;
		}
		public static bool Is冲(enum地支 地支1, enum地支 地支2)
		{
			// Only an absolute difference of exactly 6 counts, in either order.
			return Math.Abs((int)地支1 - (int)地支2) == 6;
		}
		public static bool Is刑(enum地支 地支1, enum地支 地支2)
		{
			// 子 and 卯 punish each other, 寅巳申 and 丑戌未 punish within their own group, and 辰午酉亥
			// each punish themselves.
			string 刑1 = 地支1.ToString();
			string 刑2 = 地支2.ToString();
			// The early return matters: without it 寅 paired with 寅 would pass the 寅巳申 group test
			// below.
			if (地支1 == 地支2)
			{
				return "辰午酉亥".Contains(刑1);
			}
			return (刑1 + 刑2 == "子卯" || 刑2 + 刑1 == "子卯")
				|| ("寅巳申".Contains(刑1) && "寅巳申".Contains(刑2))
				|| ("丑戌未".Contains(刑1) && "丑戌未".Contains(刑2));
		}
		/// <summary>
		/// Tests run 冲, then 合, then 刑, so a pair matching several gets the first; a pair matching
		/// none stays 未知.
		/// </summary>
		public static e地支冲合关系 Check地支关系(enum地支 地支1, enum地支 地支2)
		{
			e地支冲合关系 result = e地支冲合关系.未知;
			if (Is冲(地支1, 地支2))
			{
				result = e地支冲合关系.冲;
			}
			else if (Is合(地支1, 地支2))
			{
				result = e地支冲合关系.合;
			}
			else if (Is刑(地支1, 地支2))
			{
				result = e地支冲合关系.刑;
			}
			return result;
		}
		public static e动化进退 Check进退(enum地支 e地支From, enum地支 e地支To)
		{
			地支 from = new Runtime地支(e地支From).Xml;
			地支 to = new Runtime地支(e地支To).Xml;
			e动化进退 result = e动化进退.未知;
			// Only distinct branches of one element qualify. 土 steps by 3 enum values, others by
			// 1; the difference is on raw enum values with no wrap, and anything but +step or
			// -step stays 未知.
			if (from.五行属性de枚举值 == to.五行属性de枚举值 && from != to)
			{
				int step = 1;
				if (from.五行属性de枚举值 == enum五行.土)
				{
					step = 3;
				}
				if ((int)to.枚举值 - (int)from.枚举值 == step)
				{
					result = e动化进退.进神;
				}
				else if ((int)to.枚举值 - (int)from.枚举值 == -1 * step)
				{
					result = e动化进退.退神;
				}
			}
			return result;
		}
		public static EnumType ID2Enum<EnumType>(int id)
		{
			// 基数 is the modulus for the chosen enum, parsed from DefaultValues; a type not listed
			// leaves it 0, so the modulo below throws DivideByZeroException.
			int 基数 = 0;
			if (typeof(EnumType) == typeof(enum天干))
			{
				基数 = int.Parse(DefaultValues.天干基数);
			}
			if (typeof(EnumType) == typeof(enum地支))
			{
				基数 = int.Parse(DefaultValues.地支基数);
			}
			if (typeof(EnumType) == typeof(enum甲子))
			{
				基数 = int.Parse(DefaultValues.甲子基数);
			}
			if (typeof(EnumType) == typeof(enum五行))
			{
				基数 = int.Parse(DefaultValues.五行基数);
			}
			if (typeof(EnumType) == typeof(enum八卦ID))
			{
				基数 = int.Parse(DefaultValues.八卦基数);
			}
			if (typeof(EnumType) == typeof(enum节气))
			{
				基数 = int.Parse(DefaultValues.节气基数);
			}
			if (typeof(EnumType) == typeof(enum六十四卦ID))
			{
				基数 = int.Parse(DefaultValues.六十四卦基数);
			}
			// Adding |id| times 基数 makes a negative id non-negative without changing its
			// remainder; were 基数 12, -1 would become 11.
			if (id < 0)
			{
				id += Math.Abs(id) * 基数;
			}
			id %= 基数;
			// The wrapped id goes to a name through ID2Name and is parsed back, so it must name a
			// declared member.
			return (EnumType)Enum.Parse(typeof(EnumType), ID2Name(id, typeof(EnumType)));
		}
		public static EnumType Str2Enum<EnumType>(string name)
		{
			return (EnumType)Enum.Parse(typeof(EnumType), name);
		}
		/// <summary>
		/// Parsing ignores case; a null type yields DefaultValues.InvalidID, and an unknown name
		/// makes Enum.Parse throw.
		/// </summary>
		internal int Name2ID(string sName, Type EnumType)
		{
			int result = int.Parse(DefaultValues.InvalidID);
			if (EnumType != null)
			{
				result = (int)Enum.Parse(EnumType, sName, true);
			}
			return result;
		}
		/// <summary>
		/// Unlike ID2Enum this does no wrapping, and a type not listed gives an empty string.
		/// </summary>
		public static string ID2Name(int iID, Type EnumType)
		{
			string result = string.Empty;
			if (EnumType == typeof(enum天干))
			{
				result = ((enum天干)iID).ToString();
			}
			if (EnumType == typeof(enum地支))
			{
				result = ((enum地支)iID).ToString();
			}
			if (EnumType == typeof(enum甲子))
			{
				result = ((enum甲子)iID).ToString();
			}
			if (EnumType == typeof(enum五行))
			{
				result = ((enum五行)iID).ToString();
			}
			if (EnumType == typeof(enum八卦ID))
			{
				result = ((enum八卦ID)iID).ToString();
			}
			if (EnumType == typeof(enum节气))
			{
				result = ((enum节气)iID).ToString();
			}
			if (EnumType == typeof(enum六十四卦ID))
			{
				result = ((enum六十四卦ID)iID).ToString();
			}
			return result;
		}
		public static bool Is阴阳(int id)
		{
			// Odd ids give true and even ids, 0 included, false; a negative odd id leaves -1 and
			// so false.
			return id % 2 == 1;
		}
	}
	public class ZYDateTime
	{
		public Persistence.Obj.ZYDateTime Xml;
		public ZYDateTime()
		{
			Xml = new Persistence.Obj.ZYDateTime();
		}
		public ZYDateTime(DateTime dtTime)
			: this()
		{
			Xml.当前时间 = dtTime;
			ini();
		}
		public ZYDateTime(int year, int month, int day, int hour)
			: this()
		{
			Xml.当前时间 = new DateTime(year, month, day, hour, 0, 1);
			ini();
		}
		public ZYDateTime(Persistence.Obj.ZYDateTime per)
			: this()
		{
			// The stored record is adopted as is; ini does not run, so nothing derived is
			// recomputed.
			Xml = per;
		}
		private void ini()
		{
			Runtime节气 runtime节气 = new Runtime节气(Xml.当前时间);
			Xml.本月的节气 = runtime节气.Xml;
			int year = Xml.当前时间.Year;
			// Before the 节气 computed from 8 February, the time still takes the previous year's 甲子.
			if (new Runtime节气(new DateTime(year, 2, 8)).Xml.节气日期 > Xml.当前时间)
			{
				year--;
			}
			// The year is shifted by 1983 and raised by 60 until non-negative, then passed as a 甲子
			// id.
			year -= 1983;
			while (year < 0)
			{
				year += 60;
			}
			Xml.年 = new Runtime甲子(year).Xml;
			int month = Xml.当前时间.Month;
			// Likewise, before this month's 节气 the previous month is used, so January can drop to
			// 0.
			if (runtime节气.Xml.节气日期 > Xml.当前时间)
			{
				month--;
			}
			// 月序 is the month's position counted from the first month.
			int 月支ID = (month - 1 + 2) % 12;
			// 月支ID is (month + 1) mod 12: March gives 4 and 月序 2; December, and a month of 0, give
			// 1 and 月序 11.
			int 月序 = ((月支ID <= 2) ? (月支ID + 10) : (月支ID - 2));
			Runtime甲子 年甲子 = new Runtime甲子(Xml.年);
			// The month stem starts at twice the year stem's value plus 1 and advances once per 月序
			// step; Runtime甲子 wraps it.
			int 月干ID = 2 * (int)年甲子.Xml.干de枚举值 + 1 + (月序 - 1);
			Xml.月 = new Runtime甲子(月干ID, 月支ID).Xml;
			// Adding 60000, a multiple of 60, makes a negative day count non-negative without
			// changing its remainder modulo 60.
			DateTime baseDate = new DateTime(1997, 3, 22, 0, 0, 0, 0);
			int days = (Xml.当前时间.Date - baseDate).Days;
			while (days < 0)
			{
				days += 60000;
			}
			Xml.日 = new Runtime甲子(days % 60).Xml;
			Runtime甲子 日甲子 = new Runtime甲子(Xml.日);
			// Each branch spans two hours: hour 0 gives 1, 13 gives 8, and 23 gives 13, which
			// ID2Enum folds back.
			int 时支ID = (Xml.当前时间.Hour + 1) / 2 + 1;
			int 时干ID = 2 * (int)日甲子.Xml.干de枚举值 - 1 + (时支ID - 1);
			Xml.时 = new Runtime甲子(时干ID, 时支ID).Xml;
			Xml.Name = string.Format("{0}年{1}月{2}日{3}时", Xml.年.枚举值.ToString(), Xml.月.枚举值.ToString(), Xml.日.枚举值.ToString(), Xml.时.枚举值.ToString());
			// Tries from the 节气 before this month's to two after it and takes the first whose 符头
			// matches the day's; the day's 元 then picks that 节气's 局. With no match, 所处节气 and 所处之局
			// are left unassigned.
			for (int i = -1; i <= 2; i++)
			{
				Runtime节气 runtime节气2 = new Runtime节气((int)Xml.本月的节气.枚举值 + i, Xml.当前时间.Year);
				if (isFutouMatched(日甲子, runtime节气2))
				{
					Xml.所处节气 = runtime节气2.Xml;
					switch (日甲子.Xml.所属之元de枚举值)
					{
					case enum元.上元:
						Xml.所处之局 = runtime节气2.Xml.上元之局;
						break;
					case enum元.中元:
						Xml.所处之局 = runtime节气2.Xml.中元之局;
						break;
					case enum元.下元:
						Xml.所处之局 = runtime节气2.Xml.下元之局;
						break;
					}
					break;
				}
			}
		}
		private bool isFutouMatched(Runtime甲子 jz, Runtime节气 jq)
		{
			// A 闰 节气 also matches on its second 符头.
			bool result = jz.Xml.上元符头de枚举值 == jq.Xml.节气上元符头de枚举值;
			if (jq.Xml.is闰 && jz.Xml.上元符头de枚举值 == jq.Xml.闰节气上元符头de枚举值)
			{
				result = true;
			}
			return result;
		}
	}
	public class Runtime天干 : ZYObject
	{
		public Persistence.Obj.天干 Xml;
		public Runtime天干()
		{
			Xml = new Persistence.Obj.天干();
			base.EnumType = typeof(enum天干);
			base.PersistenceType = typeof(Persistence.Obj.天干);
		}
		public Runtime天干(int id)
			: this()
		{
			Xml.枚举值 = CALMEVANShared.ID2Enum<enum天干>(id);
			AssignProperties();
		}
		public Runtime天干(string strName)
			: this()
		{
			Xml.枚举值 = CALMEVANShared.Str2Enum<enum天干>(strName);
			AssignProperties();
		}
		public Runtime天干(enum天干 eTG)
			: this()
		{
			Xml.枚举值 = eTG;
			AssignProperties();
		}
		public Runtime天干(Persistence.Obj.天干 persistTianGan)
			: this()
		{
			Xml = persistTianGan;
			// Only ID is set; the stored element and 阴阳 are kept.
			base.ID = (byte)Xml.枚举值;
		}
		public override void AssignProperties()
		{
			base.ID = (byte)Xml.枚举值;
			Xml.五行属性de枚举值 = (enum五行)DataFactory.ZYDB.天干Table[base.ID].五行属性de枚举值;
			Xml.阴阳 = CALMEVANShared.Is阴阳((int)Xml.枚举值);
		}
		public enum八字六神 Role(Runtime天干 inTG)
		{
			// A null argument throws; the preset value survives only if the relation fits none of
			// the cases below.
			enum八字六神 result = enum八字六神.偏财;
			if (null == inTG)
			{
				throw new Exception("Null value of input 天干 in Role()");
			}
			// The relation is of this stem's element to the input's, and each case splits on
			// whether the two 阴阳 differ.
			switch (CALMEVANShared.Check五行生克(Xml.五行属性de枚举值, inTG.Xml.五行属性de枚举值))
			{
			case e五行生克关系.被生:
				result = ((Xml.阴阳 != inTG.Xml.阴阳) ? enum八字六神.印授 : enum八字六神.偏印);
				break;
			case e五行生克关系.被克:
				result = ((Xml.阴阳 != inTG.Xml.阴阳) ? enum八字六神.正官 : enum八字六神.煞);
				break;
			case e五行生克关系.生:
				result = ((Xml.阴阳 != inTG.Xml.阴阳) ? enum八字六神.伤官 : enum八字六神.食神);
				break;
			case e五行生克关系.克:
				result = ((Xml.阴阳 != inTG.Xml.阴阳) ? enum八字六神.正财 : enum八字六神.偏财);
				break;
			case e五行生克关系.比和:
				result = ((Xml.阴阳 != inTG.Xml.阴阳) ? enum八字六神.劫财 : enum八字六神.比肩);
				break;
			}
			return result;
		}
	}
	public class Runtime地支 : ZYObject
	{
		public Persistence.Obj.地支 Xml;
		public Runtime地支()
		{
			Xml = new 地支();
			base.EnumType = typeof(enum地支);
			base.PersistenceType = typeof(Persistence.Obj.地支);
		}
		public Runtime地支(int id)
			: this()
		{
			Xml.枚举值 = CALMEVANShared.ID2Enum<enum地支>(id);
			AssignProperties();
		}
		public Runtime地支(string strName)
			: this()
		{
			Xml.枚举值 = CALMEVANShared.Str2Enum<enum地支>(strName);
			AssignProperties();
		}
		public Runtime地支(enum地支 eDZ)
			: this()
		{
			Xml.枚举值 = eDZ;
			AssignProperties();
		}
		public Runtime地支(Persistence.Obj.地支 persistDizhi)
			: this()
		{
			Xml = persistDizhi;
			base.ID = (byte)Xml.枚举值;
		}
		public override void AssignProperties()
		{
			base.ID = (byte)Xml.枚举值;
			Xml.五行属性de枚举值 = (enum五行)DataFactory.ZYDB.地支Table[base.ID].五行属性de枚举值;
			Xml.地蔵天干 = DataFactory.ZYDB.地支Table[base.ID].地蔵天干;
			Xml.阴阳 = CALMEVANShared.Is阴阳((int)Xml.枚举值);
		}
		/// <summary>
		/// True when this branch equals either 旬空 branch of the date's day 甲子.
		/// </summary>
		public bool is空(Persistence.Obj.ZYDateTime zyDate)
		{
			bool result = false;
			地支[] 旬空 = zyDate.日.旬空;
			foreach (地支 b in 旬空)
			{
				if (b.枚举值 == Xml.枚举值)
				{
					result = true;
				}
			}
			return result;
		}
	}
	public class Runtime甲子 : ZYObject
	{
		public Persistence.Obj.甲子 Xml;
		public Runtime甲子()
		{
			Xml = new Persistence.Obj.甲子();
			Xml.旬空 = new 地支[2];
			base.EnumType = typeof(enum甲子);
			base.PersistenceType = typeof(Persistence.Obj.甲子);
		}
		public Runtime甲子(int id)
			: this()
		{
			Xml.枚举值 = CALMEVANShared.ID2Enum<enum甲子>(id);
			AssignProperties();
		}
		public Runtime甲子(string strName)
			: this()
		{
			Xml.枚举值 = CALMEVANShared.Str2Enum<enum甲子>(strName);
			AssignProperties();
		}
		public Runtime甲子(int 天干ID, int 地支ID)
			: this()
		{
			Runtime天干 runtime天干 = new Runtime天干(天干ID);
			Runtime地支 runtime地支 = new Runtime地支(地支ID);
			// Stem and branch ids are wrapped separately and their names joined; a pair that is
			// not a member of enum甲子 makes Enum.Parse throw.
			Xml.枚举值 = CALMEVANShared.Str2Enum<enum甲子>(runtime天干.Xml.枚举值.ToString() + runtime地支.Xml.枚举值.ToString());
			AssignProperties();
		}
		public Runtime甲子(enum甲子 enumJiaZi)
			: this()
		{
			Xml.枚举值 = enumJiaZi;
			AssignProperties();
		}
		public Runtime甲子(Persistence.Obj.甲子 persistJiaZi)
			: this()
		{
			Xml = persistJiaZi;
			base.ID = (byte)Xml.枚举值;
		}
		public override void AssignProperties()
		{
			base.ID = (byte)Xml.枚举值;
			Xml.干de枚举值 = CALMEVANShared.Str2Enum<enum天干>(Xml.枚举值.ToString().Substring(0, 1));
			Xml.支de枚举值 = CALMEVANShared.Str2Enum<enum地支>(Xml.枚举值.ToString().Substring(1, 1));
			// In 六爻 a month's or day's element is that of its branch.
			Xml.五行属性de枚举值 = new Runtime地支(Xml.支de枚举值).Xml.五行属性de枚举值;
			// The two 旬空 branches use the 旬首's enum value minus 2 and minus 1 as 地支 ids, wrapped
			// by ID2Enum.
			Xml.旬首de枚举值 = Rank(10);
			Xml.旬空[0] = new Runtime地支((int)Xml.旬首de枚举值 - 2).Xml;
			Xml.旬空[1] = new Runtime地支((int)Xml.旬首de枚举值 - 1).Xml;
			Xml.上元符头de枚举值 = Rank(15);
			// Five-day blocks after the 上元符头 give 上元, 中元 and 下元 in turn; as in Rank, 0 counts as
			// the sixtieth.
			switch ((mod((int)Xml.枚举值, 60) - (int)Xml.上元符头de枚举值) / 5)
			{
			case 0:
				Xml.所属之元de枚举值 = enum元.上元;
				break;
			case 1:
				Xml.所属之元de枚举值 = enum元.中元;
				break;
			case 2:
				Xml.所属之元de枚举值 = enum元.下元;
				break;
			}
		}
		/// <summary>
		/// Returns the start of the block of the given size holding this value, 0 counting as 60.
		/// With size 10, 23 gives block 2 and start 21, and 0 gives 59 / 10 = 5 and start 51; with
		/// size 15, 23 gives 16.
		/// </summary>
		private enum甲子 Rank(int iDividby)
		{
			if ((int)Xml.枚举值 % iDividby == 1)
			{
				return Xml.枚举值;
			}
			int block;
			if ((int)Xml.枚举值 == 0)
			{
				block = 59 / iDividby;
			}
			else
			{
				block = ((int)Xml.枚举值 - 1) / iDividby;
			}
			return CALMEVANShared.ID2Enum<enum甲子>(block * iDividby + 1);
		}
	}
}
