using System;

namespace CALMEVAN
{
	/// <summary>
	/// Birth chart built on a date: holds the day stem and space for fate periods.
	/// </summary>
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

        /// <summary>
        /// The passed date is not used here; the base is built with its default constructor.
        /// </summary>
        public 八字(ZYDateTime zydt, bool Male)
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
			// Space for 100 fate periods is allocated, but the entries stay null.
			Fate = new Yun[100];
			// The day stem is read after the base constructor has filled the date fields.
			MyDay = new Runtime天干(Xml.日.干de枚举值);
			Runtime甲子 yearZi = new Runtime甲子(Xml.年);
			Runtime甲子 monthZi = new Runtime甲子(Xml.月);
			Runtime甲子 dayZi = new Runtime甲子(Xml.日);
			Runtime甲子 hourZi = new Runtime甲子(Xml.时);
		}
	}
}
