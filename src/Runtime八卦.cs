/*
 * Wraps a persisted trigram record. The ID, name and enum constructors set the enum value and then
 * call AssignProperties, which fills element, prior-heaven number, direction, lower-trigram branch
 * and yin-yang from the matching database row.
 */
namespace CALMEVAN
{
	public class Runtime八卦:ZYObject
	{
        #region Copy from old demo

        public Persistence.Obj.八卦 Xml;
        public Runtime八卦()
		{
			Xml = new Persistence.Obj.八卦();
			EnumType = typeof(Persistence.Obj.enum八卦ID);
			PersistenceType = typeof(Persistence.Obj.八卦);
		}
        public Runtime八卦(int id)
            : this()
		{
			Xml.枚举值 = CALMEVANShared.ID2Enum<Persistence.Obj.enum八卦ID>(id);
			AssignProperties();
		}

        public Runtime八卦(string strName)
            : this()
		{
			Xml.枚举值 = CALMEVANShared.Str2Enum<Persistence.Obj.enum八卦ID>(strName);
			AssignProperties();
		}
		public Runtime八卦(Persistence.Obj.enum八卦ID eBaGua):this()
		{
			Xml.枚举值 = eBaGua;
			AssignProperties();
		}

        /// <summary>
        /// Keeps the given record as is and sets only ID; its other fields are not refilled from
        /// the table.
        /// </summary>
        public Runtime八卦(Persistence.Obj.八卦 persistBaGua)
            : this()
		{
			Xml = persistBaGua;
			ID = (byte)Xml.枚举值;
		}
		#endregion
		public override void AssignProperties()
		{
			ID = (byte)Xml.枚举值;
			// ID is the enum value 0–7 and is used directly as the row index; the casts work
			// because both enum families share numeric values.
			Xml.五行属性de枚举值 = (Persistence.Obj.enum五行)DataFactory.ZYDB.八卦Table[ID].五行属性de枚举值;
			Xml.先天数de枚举值 = (Persistence.Obj.enum先天八卦)DataFactory.ZYDB.八卦Table[ID].先天数de枚举值;
			Xml.方向 = DataFactory.ZYDB.八卦Table[ID].方向;
			Xml.下卦地支de枚举值 = (Persistence.Obj.enum地支)DataFactory.ZYDB.八卦Table[ID].下卦地支de枚举值;
			Xml.阴阳 = DataFactory.ZYDB.八卦Table[ID].阴阳;
            
		}

	}
}
