/*
 * Checks a cast six-line record against a fixed set of named rules and collects each rule it
 * meets. The record is taken at construction, and CheckRules runs once right away, appending to
 * the list exposed through 满足的规则. The checks cover the target line's month and day strength,
 * whether it holds the world line, and moving source and opposing lines. They also cover the
 * combine or clash between world and response lines before and after the change.
 */
using System;
using System.Collections.Generic;
using CALMEVAN.Persistence.Obj;

namespace CALMEVAN
{
	public class 六爻Rules
	{
		private List<六爻规则> metRules;

        public List<六爻规则> 满足的规则
        {
			get
			{
				return metRules;
			}
		}

		private Persistence.Obj.六爻起卦 gua;

        /// <summary>
        /// Leaves gua unset and the list empty; only the record constructor runs the checks.
        /// </summary>
        public 六爻Rules()
        {
            metRules = new List<六爻规则>();
        }

        public 六爻Rules(Persistence.Obj.六爻起卦 卦)
            : this()
        {
            gua = 卦;
            CheckRules();
        }

		//////////////////// All rules will be checked here //////////////////////
		private void CheckRules()
		{
			//////////////// 绝处逢生 Start //////////////
			if(gua.用神.爻之月建状态 <= Persistence.Obj.e月建旺相.休囚 && gua.用神.日建之生克 == Persistence.Obj.e五行生克关系.被生  )
			{
				// Met when the month state is 未知, 月破 or 休囚 (values 0–2) and the day produces the
				// target line.
				metRules.Add(Persistence.Obj.六爻规则.绝处逢生);
			}
			//////////////// 绝处逢生 End //////////////

			//////////////// 用神持世 Start //////////////
			if( gua.用神 == gua.六爻s[gua.世爻])
			{	
				metRules.Add(Persistence.Obj.六爻规则.用神持世);
			}
			//////////////// 用神持世 End //////////////

			///////////////////// 元神规则 /////////////////
			//////////////// 动而被合/////////////////
			foreach (byte insOfYS in gua.元神s)
			{
				// Only moving lines marked 有用 count. Each qualifying index can add the same rule
				// again, so the list may hold duplicates.
				if(gua.六爻s[insOfYS].Persistence爻.动否 && gua.六爻s[insOfYS].可用否 == Persistence.Obj.e有用无用.有用)
				{
					if(gua.六爻s[insOfYS].动爻变化之冲合 == Persistence.Obj.e地支冲合关系.合)
					{
						metRules.Add(Persistence.Obj.六爻规则.元神动而被合住);
					}
					if(gua.六爻s[insOfYS].旬空 && gua.六爻s[insOfYS].变爻.旬空)
					{
						metRules.Add(Persistence.Obj.六爻规则.元神动空化空);
					}
				}
			}
			/////////////忌神///////////////////			
			foreach (byte insOfJS in gua.忌神s)
			{
				// Same two checks as for 元神s, applied to the 忌神 indices.
				if(gua.六爻s[insOfJS].Persistence爻.动否 && gua.六爻s[insOfJS].可用否 == Persistence.Obj.e有用无用.有用)
				{
					if(gua.六爻s[insOfJS].动爻变化之冲合 == Persistence.Obj.e地支冲合关系.合)
					{
						metRules.Add(Persistence.Obj.六爻规则.忌神动而被合住);
					}
					if(gua.六爻s[insOfJS].旬空 && gua.六爻s[insOfJS].变爻.旬空)
					{
						metRules.Add(Persistence.Obj.六爻规则.忌神动空化空);
					}
				}
			}
		
			// The relation between the world and response branches of the original hexagram picks
			// the switch branch.
			Persistence.Obj.e地支冲合关系 冲合 = CALMEVANShared.Check地支关系(gua.六爻s[gua.世爻].Persistence爻.地支de枚举值 , gua.六爻s[gua.应爻].Persistence爻.地支de枚举值 );
			switch(冲合)
			{
				case Persistence.Obj.e地支冲合关系.合:
					metRules.Add(Persistence.Obj.六爻规则.六合);
					// A nonzero 变卦记录ID means a changed hexagram exists. It is rebuilt from its
					// enum, and its own world and response branches are compared.
					if ( 0  != gua.本卦.变卦记录ID)
					{
						Runtime六十四卦 guaWhereToGo = new Runtime六十四卦(gua.本卦.变卦de枚举值, 0);
						冲合 = CALMEVANShared.Check地支关系(guaWhereToGo.Xml.世爻.地支de枚举值, guaWhereToGo.Xml.应爻.地支de枚举值);
						switch(冲合)
						{
							case Persistence.Obj.e地支冲合关系.合:
								metRules.Add(Persistence.Obj.六爻规则.六合化六合);
								break;
							case Persistence.Obj.e地支冲合关系.冲:
								metRules.Add(Persistence.Obj.六爻规则.六合化六冲);
								break;
						}
					}
					break;
				case Persistence.Obj.e地支冲合关系.冲:
					metRules.Add(Persistence.Obj.六爻规则.六冲);
					if ( 0  != gua.本卦.变卦记录ID)
					{
						Runtime六十四卦 guaWhereToGo = new Runtime六十四卦(gua.本卦.变卦de枚举值, 0);
						冲合 = CALMEVANShared.Check地支关系(guaWhereToGo.Xml.世爻.地支de枚举值, guaWhereToGo.Xml.应爻.地支de枚举值);
						switch(冲合)
						{
							case Persistence.Obj.e地支冲合关系.合:
								metRules.Add(Persistence.Obj.六爻规则.六冲化六合);
								break;
							case Persistence.Obj.e地支冲合关系.冲:
								metRules.Add(Persistence.Obj.六爻规则.六冲化六冲);
								break;
						}
					}
					break;
				// With neither combine nor clash (刑 or 未知), only the changed hexagram's relation
				// can add a rule.
				default:
					if ( 0  != gua.本卦.变卦记录ID)
					{
						Runtime六十四卦 guaWhereToGo = new Runtime六十四卦(gua.本卦.变卦de枚举值, 0);
						冲合 = CALMEVANShared.Check地支关系(guaWhereToGo.Xml.世爻.地支de枚举值, guaWhereToGo.Xml.应爻.地支de枚举值);
						switch(冲合)
						{
							case Persistence.Obj.e地支冲合关系.合:
								metRules.Add(Persistence.Obj.六爻规则.化六合);
								break;
							case Persistence.Obj.e地支冲合关系.冲:
								metRules.Add(Persistence.Obj.六爻规则.化六冲);
								break;
						}
					}
					break;
			}
		}
		
        
	}
}
