using System;

namespace CALMEVAN
{
    /// <summary>
    /// Runtime wrapper around a solar-term record: resolves the term, fills its table values for a
    /// given year, and derives the day's cycle position and the leading symbol of its upper period.
    /// </summary>
    public class Runtime节气 : ZYObject
	{
		#region Copy from old demo

        public Persistence.Obj.节气 Xml;
        public Runtime节气()
		{
			Xml = new Persistence.Obj.节气();
			EnumType = typeof(Persistence.Obj.enum节气);
			PersistenceType = typeof(Persistence.Obj.节气);
		}
        public Runtime节气(int id, int year)
            : this()
		{
			Xml.枚举值 = CALMEVANShared.ID2Enum<Persistence.Obj.enum节气>(id);
            AssignProperties(year);
		}

        public Runtime节气(string strName, int year)
            : this()
		{
			Xml.枚举值 = CALMEVANShared.Str2Enum<Persistence.Obj.enum节气>(strName);
            AssignProperties(year);
		}

        public Runtime节气(DateTime dt)
            : this()
		{
			Xml.枚举值 = GetCurrentMonthJQID(dt.Month);

            AssignProperties(dt.Year);
		}

        public Runtime节气(Persistence.Obj.enum节气 enumjq, int year)
            : this()
		{
			Xml.枚举值 = enumjq;
            AssignProperties(year);
		}

        public Runtime节气(Persistence.Obj.节气 jq, int year)
            : this()
		{
			Xml = jq;
            AssignProperties(year);
		}
		#endregion
        private void AssignProperties(int year)
        {
			ID = (byte)Xml.枚举值;
            // A zero upper-period value is taken as "not yet filled"; records passed in with it
            // already set keep their stored values.
            if (Xml.上元之局 == 0)
            {
                Xml.JQBaseTime1996 = DataFactory.ZYDB.节气Table[ID].JQBaseTime1996;
                Xml.上元之局 = DataFactory.ZYDB.节气Table[ID].上元之局;
                Xml.中元之局 = DataFactory.ZYDB.节气Table[ID].中元之局;
                Xml.下元之局 = DataFactory.ZYDB.节气Table[ID].下元之局;
                Xml.iLocation = DataFactory.ZYDB.节气Table[ID].iLocation;
                Xml.节气日期 = GetCurentMonthJQ(year);
			    // Day differences are counted from this fixed reference date, so the day index is
			    // relative to it.
			    DateTime baseTime = new DateTime(1997,3,22); // tianchenjiaxv at 97/03/22
				int days = (Xml.节气日期.Date - baseTime).Days;
				while ( days < 0) days = days+60000;
				Xml.日甲子de枚举值 = CALMEVANShared.ID2Enum<Persistence.Obj.enum甲子>(days); 
				
				Xml.is闰 = false;
				Runtime甲子 日甲子 = new Runtime甲子(Xml.日甲子de枚举值);
				// Days elapsed from the cycle's leading symbol to this term's day; the branches
				// below depend on this gap.
				int offset = (int)Xml.日甲子de枚举值 - (int)日甲子.Xml.上元符头de枚举值;
				// Gaps over 10 take the leading symbol 15 positions later and return early, so the
				// snow and grain term checks below are skipped.
				if (offset>10) 
				{
					// xiargnal,in the case like 天地交泰,the base year in two years period is the second one
					Xml.节气上元符头de枚举值 = CALMEVANShared.ID2Enum<Persistence.Obj.enum甲子>((int)日甲子.Xml.上元符头de枚举值 + 15);
					return;
				}
				Xml.节气上元符头de枚举值 = 日甲子.Xml.上元符头de枚举值;
				// the only case is not accurate is the dazue of 辛未年年底甲子上元局
				if( Xml.枚举值 != Persistence.Obj.enum节气.大雪  && Xml.枚举值 != Persistence.Obj.enum节气.芒种) 
				{
					// Make sure the date, and fix the exception month
					Runtime节气 fm1 = new Runtime节气("大雪", Xml.节气日期.Year);
					Runtime节气 fm0 = new Runtime节气("大雪",Xml.节气日期.Year -1);  // this is because that dazue might be on 		Xml.节气日期.Year-1
					Runtime节气 fm2 = new Runtime节气("芒种", Xml.节气日期.Year);  // this is because that dazue is in the case that there is no base on union date

					// Enum subtraction compares term order; a gap under 5 means this term falls
					// shortly after a marked snow or grain term, whose shift is carried over. The
					// previous year's snow term lies 24 terms earlier in that order.
					if (Xml.枚举值 > fm1.Xml.枚举值 && Xml.枚举值-fm1.Xml.枚举值 < 5 && fm1.Xml.is闰)
					{
						Xml.节气上元符头de枚举值 = CALMEVANShared.ID2Enum<Persistence.Obj.enum甲子>((int)日甲子.Xml.上元符头de枚举值 + 15);
					}
					if (Xml.枚举值-fm0.Xml.枚举值 + 24 < 5 && fm0.Xml.is闰)
					{
						Xml.节气上元符头de枚举值 = CALMEVANShared.ID2Enum<Persistence.Obj.enum甲子>((int)日甲子.Xml.上元符头de枚举值 + 15);
					}
					if (Xml.枚举值 > fm2.Xml.枚举值 && Xml.枚举值-fm2.Xml.枚举值 < 5 && fm2.Xml.is闰)
					{
						Xml.节气上元符头de枚举值 = CALMEVANShared.ID2Enum<Persistence.Obj.enum甲子>((int)日甲子.Xml.上元符头de枚举值 + 15);
					}
				}
				else 
					if( (offset == 10 || offset == 9) )
					{
						Xml.is闰 = true;
						Xml.闰节气上元符头de枚举值 = CALMEVANShared.ID2Enum<Persistence.Obj.enum甲子>((int)日甲子.Xml.上元符头de枚举值 + 15);
					}
            }
        }

		private Persistence.Obj.enum节气 GetCurrentMonthJQID(int Month)
		{					 
			// Month 0 passes this check and gives id 22 through the modulo: (2*(0-1))%24 = -2 % 24
			// is -2 in C#, so that path depends on how ID2Enum handles negatives.
			if(Month<0 || Month >12) 
			{
				throw (new Exception(string.Format("Month - {0} is out of bound", Month.ToString())));
			}
			
			// Two terms per month: January gives 0, June gives 10, December gives 22.
			int id =   ( (2* (Month-1) )% 24 ) ;
			return CALMEVANShared.ID2Enum<Persistence.Obj.enum节气>(id); 		
		}
		
		private DateTime GetCurentMonthJQ(int Year)
		{
			// Shifts the 1996 base time by whole solar years; the constant is read as text and
			// parsed on every call.
			return Xml.JQBaseTime1996.AddDays ( (Year-1996) * double.Parse(Resources.DefaultValues.太阳年常数) );
		}
		
         

    }
}
