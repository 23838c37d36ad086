/*
 * Holds a name and its total stroke count, summed at construction by looking up each character of
 * the name in the 字库 table of DataFactory.ZYDB.
 */
using CALMEVAN.Database;

namespace CALMEVAN
{
    public class class姓名
    {
        public int Strokes;	//总笔画数
        public string Name;	//姓名

        public class姓名()
        {
        }
        public class姓名(string strName)
        {
            Name = strName;
            ini();
        }

        private void ini()
        {
            string ch;
            int i = 0;
            for (; i < Name.Length; i++)
            {
                // Substring(i, 1) takes one UTF-16 unit, so a character outside the Basic
                // Multilingual Plane splits into two halves, and neither half matches an entry.
                ch = Name.Substring(i, 1);
                if (ch == "")
                {
                    return;
                }
                // Every matching row adds its 笔画, and an unmatched character adds nothing; with a
                // row 字 "A", 笔画 1, the name "AA" gives Strokes 2.
                foreach (字库 item in DataFactory.ZYDB.字库Table)
                {
                    if (item.字 == ch)
                    {
                        Strokes = Strokes + item.笔画;
                    }
                }
            }
        }
    }
}
