/*
 * Builds a four-pillar chart from a date. Each constructor records the sex, then ini reads the
 * year, month, day and hour pillars from the inherited Xml and splits each into a stem and a
 * branch. Every stem and hidden stem is then labelled by its relation to the day stem.
 */
using System;

namespace CALMEVAN
{
	public class 八字 : ZYDateTime
	{
		public Runtime天干[] AllTG;
		public Runtime地支[] AllDZ;
		public string[] Roles;
		public string[,] HiddenRoles;
		
		public Runtime甲子 JZMingGong;
		public Boolean isMale;
		public Runtime天干 MyDay;

		public class Yun
		{
			public int 起运;
			public int 岁数;
			public Runtime天干 tg;
			public Runtime地支 dz;
			public Persistence.Obj.enum八字六神 六神;
		}

		public Yun[] Fate;

        public 八字(bool Male)
        {
            isMale = Male;
            ini();
        }

        public 八字(DateTime dt, bool Male)
            : base(dt)
		{
			isMale = Male;
			ini();
		}

        public 八字(ZYDateTime zydt, bool Male)
            : base(zydt.Xml)
		{
			isMale = Male;
			ini();
		}

        public 八字(int year, int month, int day, int hour, bool Male)
            : base(year, month, day, hour)
		{
			isMale = Male;
			ini();
		}

		void ini()
		{
			// Fate gets 100 empty slots; ini fills none of them.
			Fate = new Yun[100];
			MyDay = new Runtime天干(Xml.日.干de枚举值);
			Runtime甲子 yearZi = new Runtime甲子(Xml.年);
			Runtime甲子 monthZi = new Runtime甲子(Xml.月);
			Runtime甲子 dayZi = new Runtime甲子(Xml.日);
			Runtime甲子 hourZi = new Runtime甲子(Xml.时);
			Runtime甲子[] pillars = { yearZi, monthZi, dayZi, hourZi };
			AllTG = new Runtime天干[4];
			AllDZ = new Runtime地支[4];
			Roles = new string[4];
			HiddenRoles = new string[4, 3];
			for (int i = 0; i < 4; i++)
			{
				// Index 2 is the day pillar; its stem is MyDay itself and is labelled 日主 instead
				// of being compared with itself.
				AllTG[i] = (i == 2) ? MyDay : new Runtime天干(pillars[i].Xml.干de枚举值);
				AllDZ[i] = new Runtime地支(pillars[i].Xml.支de枚举值);
				Roles[i] = (i == 2) ? Persistence.Obj.enum八字六神.日主.ToString() : MyDay.Role(AllTG[i]).ToString();
				string hidden = AllDZ[i].Xml.地蔵天干;
				for (int k = 0; k < hidden.Length; k++)
				{
					// Each character of the hidden-stem string is one stem name. HiddenRoles holds
					// three per pillar, so a longer string would overrun it; unused slots stay
					// null.
					HiddenRoles[i, k] = MyDay.Role(new Runtime天干(hidden.Substring(k, 1))).ToString();
				}
			}
		}
	}
}
