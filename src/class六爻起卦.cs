/*
 * Turns a casting method and its input into a 六爻 reading and then analyses it. The second
 * constructor fills 本卦记录的ID and 变卦记录ID on Xml.文件 from shaken digits, the date, split text or two
 * numbers. 开始分析六爻起卦 then loads the hexagram and annotates every line with month and day strength,
 * its relations to moving lines and a usefulness verdict. It also picks the 用神, sorts lines into
 * 元神, 忌神 and 仇神, and collects matching 六爻Rules. DrowUI renders the result into 文件.UI. All state
 * sits in the public Xml object, so cast, analyse and draw must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace CALMEVAN
{
    public class class六爻起卦
    {
        /// <summary>
        /// Single holder of all input, intermediate results and output; every method reads and
        /// writes through it, and the two Save methods serialize it or its 文件 part.
        /// </summary>
        public Persistence.Obj.六爻起卦 Xml;

        #region Constructors

        /// <summary>
        /// Leaves the six 六爻s slots null; only 开始分析六爻起卦 fills them, and DrowUI and the analysis
        /// read them, so this constructor alone gives an object that is not ready to draw.
        /// </summary>
        public class六爻起卦()
        {
            this.Xml = new CALMEVAN.Persistence.Obj.六爻起卦();
            this.Xml.六爻s = new CALMEVAN.Persistence.Obj.六爻之爻[6];
            this.Xml.文件 = new CALMEVAN.Persistence.Obj.起卦文件();
        }

        public class六爻起卦(CALMEVAN.Persistence.Obj.e起卦方法 the起卦方法, DateTime dtDate, string GUAString, string 求问之用神)
            : this()
        {
            // The calendar object for the casting date feeds every later month and day check, and
            // its Name is kept as the 日期甲子 text.
            this.Xml.起卦日期 = new ZYDateTime(dtDate).Xml;
            this.Xml.文件.日期 = dtDate;

            this.Xml.文件.日期甲子 = this.Xml.起卦日期.Name;
            this.Xml.文件.用神de六神 = CALMEVANShared.Str2Enum<Persistence.Obj.enum六神>(求问之用神);
            this.Xml.文件.起卦方法 = the起卦方法;

            // Each branch sets both record IDs on 文件. 变卦记录ID is a bitmask of moving lines, with
            // bit i standing for line i from the bottom.
            switch (the起卦方法)
            {
                case Persistence.Obj.e起卦方法.摇卦:
                    this.摇卦(GUAString);
                    break;
                case CALMEVAN.Persistence.Obj.e起卦方法.时间:
                    this.时间起卦(dtDate);
                    break;
                case CALMEVAN.Persistence.Obj.e起卦方法.测字:
                    this.文字起卦(GUAString);
                    break;
                case CALMEVAN.Persistence.Obj.e起卦方法.数字:
                    // The numeric method expects exactly "a;b". Input such as "10;13" calls
                    // 数字起卦(10, 13), while any other shape or a non-integer part leaves both IDs at
                    // 0 and the analysis still runs on them.
                    string[] nums=GUAString.Split(';');
                    this.Xml.文件.变卦记录ID = 0;
                    this.Xml.文件.本卦记录的ID = 0;
                    if (nums.GetLength(0) == 2)
                    {
                        int nums0 = 0;
                        int nums1 = 0;
                        if (int.TryParse(nums[0], out nums0) && int.TryParse(nums[1], out nums1))
                        {
                            this.数字起卦(nums0,nums1);
                        }
                    }
                    break;
                // An unrecognised method zeroes both IDs instead of throwing.
                default:
                    this.Xml.文件.变卦记录ID = 0;
                    this.Xml.文件.本卦记录的ID = 0;
                    break;
            }


            // Must precede DrowUI, which reads 六爻s, 用神, 世爻, 应爻 and 符合的规则 that only the analysis
            // sets.
            this.开始分析六爻起卦();

            this.DrowUI();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The passes run in a fixed order because later ones read results of earlier ones.
        /// Strength has to exist on every line before usefulness is judged, since Check有用无用 looks
        /// up the strength of other moving lines through the 动爻之生我 and 动爻之克我 indexes built here.
        /// </summary>
        private void 开始分析六爻起卦()
        {
            this.Xml.本卦 = new Runtime六十四卦((int)this.Xml.文件.本卦记录的ID, this.Xml.文件.变卦记录ID).Xml;

            this.Xml.文件.卦名 = this.Xml.本卦.枚举值.ToString();
            // The 之 suffix names the changed hexagram and is only added when at least one line
            // moves, giving a name of the form "A之B".
            if (this.Xml.本卦.变卦记录ID > 0)
            {
                this.Xml.文件.卦名 += "之" + this.Xml.本卦.变卦de枚举值.ToString();
            }
            this.Xml.文件.卦象 = this.Xml.本卦.卦象;
            this.Xml.文件.彖曰 = this.Xml.本卦.彖曰;
            this.Xml.文件.象曰 = this.Xml.本卦.象曰;

            // Each moving line gets a separate wrapper for its changed line, and that wrapper has
            // no 变爻 of its own, so the recursion in Check旺相状态 stops after one level.
            for (int i = 0; i < this.Xml.本卦.爻s.Length; i++)
            {
                this.Xml.六爻s[i] = new CALMEVAN.Persistence.Obj.六爻之爻();
                this.Xml.六爻s[i].Persistence爻 = this.Xml.本卦.爻s[i];
                if (this.Xml.六爻s[i].Persistence爻.动否)
                {
                    this.Xml.六爻s[i].变爻 = new CALMEVAN.Persistence.Obj.六爻之爻();
                    this.Xml.六爻s[i].变爻.Persistence爻 = this.Xml.六爻s[i].Persistence爻.变爻;
                }
            }

            for (int i = 0; i < this.Xml.六爻s.Length; i++)
            {
                // Passing the array element by ref lets Check旺相状态 write straight into the slot.
                this.Check旺相状态(ref this.Xml.六爻s[i]);
            }

            List<byte> dongYaoList = new List<byte>();
            foreach (CALMEVAN.Persistence.Obj.六爻之爻 yao in this.Xml.六爻s)
            {
                if (yao.Persistence爻.动否)
                {
                    dongYaoList.Add(yao.Persistence爻.序号0起);
                }
            }
            this.Xml.动爻s = dongYaoList.ToArray();
            // For every line, each moving line is tested as the actor: 生 or 克 from the moving
            // line's element, and 冲 or 合 between branches. A moving line is also tested against
            // itself, because its own index is in 动爻s.
            for (int i = 0; i < this.Xml.六爻s.Length; i++)
            {
                List<byte> 动爻之生我List = new List<byte>();
                List<byte> 动爻之克我List = new List<byte>();
                List<byte> 动爻之冲我List = new List<byte>();
                List<byte> 动爻之合我List = new List<byte>();
                CALMEVAN.Persistence.Obj.六爻之爻 currentYao = this.Xml.六爻s[i];
                foreach (byte yaoId in this.Xml.动爻s)
                {
                    // 生克
                    switch (CALMEVANShared.Check五行生克(this.Xml.六爻s[yaoId].Persistence爻.五行属性de枚举值, currentYao.Persistence爻.五行属性de枚举值))
                    {
                        case CALMEVAN.Persistence.Obj.e五行生克关系.生:
                            动爻之生我List.Add(yaoId);
                            break;
                        case CALMEVAN.Persistence.Obj.e五行生克关系.克:
                            动爻之克我List.Add(yaoId);
                            break;
                    }

                    // 冲
                    switch (CALMEVANShared.Check地支关系(this.Xml.六爻s[yaoId].Persistence爻.地支de枚举值, currentYao.Persistence爻.地支de枚举值))
                    {
                        case CALMEVAN.Persistence.Obj.e地支冲合关系.冲:
                            动爻之冲我List.Add(yaoId);
                            break;
                        case CALMEVAN.Persistence.Obj.e地支冲合关系.合:
                            动爻之合我List.Add(yaoId);
                            break;
                    }

                }
                this.Xml.六爻s[i].动爻之生我 = 动爻之生我List.ToArray();
                this.Xml.六爻s[i].动爻之克我 = 动爻之克我List.ToArray();
                this.Xml.六爻s[i].动爻之冲我 = 动爻之冲我List.ToArray();
                this.Xml.六爻s[i].动爻之合我 = 动爻之合我List.ToArray();
            }

            // Runs only after all strengths and moving-line relations are in place, because the
            // verdict for one line reads other lines' 爻之日月综合旺相.
            for (int i = 0; i < this.Xml.六爻s.Length; i++)
            {
                this.Xml.六爻s[i].可用否 = Check有用无用(this.Xml.六爻s[i]);
            }

            this.Xml.用神 = this.Get用神();
            // 世爻 and 应爻 are stored as zero-based line numbers, which DrowUI compares with each
            // row's 序号0起.
            this.Xml.世爻 = this.Xml.本卦.世爻.序号0起;
            this.Xml.应爻 = this.Xml.本卦.应爻.序号0起;


            // Every line, the 用神 line included, is related to the 用神's element: a line that 生 it
            // goes to 元神, one that 克 it goes to 忌神, and one whose relation comes back as 被克 goes
            // to 仇神. Any other relation puts the line in none of the lists.
            List<byte> 元神List = new List<byte>();
            List<byte> 忌神List = new List<byte>();
            List<byte> 仇神List = new List<byte>();
            foreach (CALMEVAN.Persistence.Obj.六爻之爻 yao in this.Xml.六爻s)
            {
                switch (CALMEVANShared.Check五行生克(yao.Persistence爻.五行属性de枚举值, this.Xml.用神.Persistence爻.五行属性de枚举值))
                {
                    case CALMEVAN.Persistence.Obj.e五行生克关系.生:
                        元神List.Add(yao.Persistence爻.序号0起);
                        break;
                    case CALMEVAN.Persistence.Obj.e五行生克关系.克:
                        忌神List.Add(yao.Persistence爻.序号0起);
                        break;
                    case CALMEVAN.Persistence.Obj.e五行生克关系.被克:
                        仇神List.Add(yao.Persistence爻.序号0起);
                        break;
                }
            }
            this.Xml.元神s = 元神List.ToArray();
            this.Xml.忌神s = 忌神List.ToArray();
            this.Xml.仇神s = 仇神List.ToArray();

            // The rules object gets the fully annotated Xml, and its list of satisfied rules is
            // stored as an array that DrowUI prints at the bottom.
            六爻Rules rule = new 六爻Rules(this.Xml);
            this.Xml.符合的规则 = rule.满足的规则.ToArray();
        }


        //求卦
        private void 摇卦(string Str摇卦结果)
        {
            // Character i is line i from the bottom and maps to bit 2^i. Digits 1 and 3 (the yang
            // lines) set the bit in 本卦记录的ID; digits 0 and 3 set it in 变卦记录ID, which marks
            // moving lines. For "032111" this gives 本 = 2 + 8 + 16 + 32 = 58 and 变 = 1 + 2 = 3.
            char[] ArrayGUAString = Str摇卦结果.ToCharArray();

            // More than six characters logs an error and returns without setting the IDs. Fewer
            // than six is accepted and leaves the higher bits clear.
            if (ArrayGUAString.GetUpperBound(0) > 5)
            {
                System.Diagnostics.Trace.TraceError("摇卦 Gua String Length is too long");
                return;
            }
            else
            {
                this.Xml.文件.变卦记录ID = 0;
                this.Xml.文件.本卦记录的ID = 0;
                for (int i = 0; i <= ArrayGUAString.GetUpperBound(0); i++)
                {
                    // int.Parse throws FormatException on a non-digit character, and digits 4 to 9
                    // only log an error, so those lines count as still yin.
                    switch (int.Parse(ArrayGUAString[i].ToString()))
                    {
                        //老阴
                        case 0:
                            // i is at most 5, so the power is at most 32 and fits in the byte.
                            this.Xml.文件.变卦记录ID += (byte)Math.Pow(2, i);
                            break;

                        //少阳
                        case 1:
                            this.Xml.文件.本卦记录的ID += (byte)Math.Pow(2, i);
                            break;

                        //少阴
                        case 2:
                            break;

                        //老阳
                        case 3:
                            this.Xml.文件.本卦记录的ID += (byte)Math.Pow(2, i);
                            this.Xml.文件.变卦记录ID += (byte)Math.Pow(2, i);
                            break;
                        default:

                            System.Diagnostics.Trace.TraceError("Invalid Gua String, the number of " + Str摇卦结果 + " is out of range.");
                            break;
                    }
                }
            }

        }

        //数字起卦
        private void 数字起卦(int 上卦ID, int 下卦ID)
        {
            //变爻数
            int tempRem = (上卦ID + 下卦ID) % 6 == 0 ? 6 : (上卦ID + 下卦ID) % 6;
            // The sum modulo 6, with 0 mapped to 6, picks a single moving line. For inputs 10 and
            // 13 the sum is 23, 23 % 6 = 5, and the mask becomes 2^4 = 16, which is the fifth line
            // from the bottom.
            this.Xml.文件.变卦记录ID = (byte)Math.Pow(2, tempRem - 1);

            // Each number maps into 1..8, with multiples of 8 becoming 8, and is taken as a 先天数;
            // the ID is upper × 8 + lower of the trigrams' enum八卦ID. Inputs 10 and 13 give 兑 and
            // 巽, 3 × 8 + 6 = 30.
            上卦ID = 上卦ID % 8 == 0 ? 8 : 上卦ID % 8;
            下卦ID = 下卦ID % 8 == 0 ? 8 : 下卦ID % 8;
            // The 先天 number is turned into its enum名 string, and Runtime八卦 resolves that name to
            // the trigram record whose enum八卦 value builds the ID.
            上卦ID = (int)new Runtime八卦(((Persistence.Obj.enum先天八卦)上卦ID).ToString()).Xml.枚举值;
            下卦ID = (int)new Runtime八卦(((Persistence.Obj.enum先天八卦)下卦ID).ToString()).Xml.枚举值;
            this.Xml.文件.本卦记录的ID = (byte)(上卦ID * 8 + 下卦ID);
        }

        //文字起卦
        private void 文字起卦(string 文字)
        {
            //如果是有符号分割的话
            string[] vTextNums = 文字.Split(';');

            string strFirstChar = string.Empty;
            string strLastChar = string.Empty;
            if (vTextNums.GetLength(0) == 2)
            {
                strFirstChar = vTextNums[0];
                strLastChar = vTextNums[1];
            }
            else
            {
                //否则平分
                int textCut = 文字.Length % 2 == 0 ? 文字.Length / 2 : (文字.Length - 1) / 2;
                strFirstChar = 文字.Substring(0, textCut);
                strLastChar = 文字.Substring(textCut);
            }
            class姓名 firstCha = new class姓名(strFirstChar);
            class姓名 LastCha = new class姓名(strLastChar);
            // The stroke counts of the two halves act as the upper and lower numbers, so text
            // casting reuses the numeric method unchanged.
            this.数字起卦(firstCha.Strokes, LastCha.Strokes);
        }

        //时间起卦
        private void 时间起卦(DateTime dtDate)
        {
            Gua64TiYong gua, guaHu, guaChanged;
            // The date yields the main hexagram and the changed hexagram. Under the
            // one-bit-per-line convention, XOR of their enum values sets exactly the bits of lines
            // that differ, which are the moving lines.
            Gua64TiYong.NewbyDate(dtDate, out gua, out guaHu, out guaChanged);
            this.Xml.文件.本卦记录的ID = (byte)gua.Xml.枚举值;
            this.Xml.文件.变卦记录ID = (byte)(gua.Xml.枚举值 ^ guaChanged.Xml.枚举值);
        }

        #endregion Private Methods

        #region  获取用神

        /// <summary>
        /// Returns null before 本卦 is loaded. Otherwise it returns the lines whose 六亲 equals the
        /// asked 六神. When none match, it sets is用神不现 and borrows the matching lines from the pure
        /// palace hexagram, Runtime六十四卦(卦宫, 0), wrapped in fresh 六爻之爻 objects whose strength fields
        /// are still empty.
        /// </summary>
        private CALMEVAN.Persistence.Obj.六爻之爻[] Get用神Candidates()
        {
            if (null == this.Xml.本卦)
            {
                return null;
            }

            List<CALMEVAN.Persistence.Obj.六爻之爻> Candidates = new List<CALMEVAN.Persistence.Obj.六爻之爻>();
            foreach (CALMEVAN.Persistence.Obj.六爻之爻 yao in this.Xml.六爻s)
            {
                if (yao.Persistence爻.六亲de枚举值 == this.Xml.文件.用神de六神)
                {
                    Candidates.Add(yao);
                }
            }

            if (Candidates.Count == 0)//如果用神不现 则取卦宫本卦中的用神
            {
                this.Xml.is用神不现 = true;
                Runtime六十四卦 gua = new Runtime六十四卦(this.Xml.本卦.卦宫de枚举值, 0);
                foreach (CALMEVAN.Persistence.Obj.爻 yao in gua.Xml.爻s)
                {
                    if (yao.六亲de枚举值 == this.Xml.文件.用神de六神)
                    {
                        CALMEVAN.Persistence.Obj.六爻之爻 newYaoGua = new CALMEVAN.Persistence.Obj.六爻之爻();
                        newYaoGua.Persistence爻 = yao;
                        Candidates.Add(newYaoGua);
                    }
                }

                return Candidates.ToArray();
            }

            return Candidates.ToArray();
        }


        //判定用神 第一求出一个候选的用神，可能多余用神存在的话，看当前看时间点
        private CALMEVAN.Persistence.Obj.六爻之爻 Get用神()
        {

            // Zero candidates return null, one is taken as it is, and more than two throw
            // CalmevanException. Two are settled by the first difference found: moving beats
            // still, then 暗动 beats not, then the 旬空 one wins, then the 月破 one.
            CALMEVAN.Persistence.Obj.六爻之爻 User = null;
            CALMEVAN.Persistence.Obj.六爻之爻[] candidates = this.Get用神Candidates();
            // The borrowed palace lines have no strength data yet, and the tie-breaks below
            // compare 旬空 and 月建 state, so every candidate is evaluated first. Candidates taken
            // from 六爻s are evaluated a second time.
            for (int i = 0; i < candidates.Length; i++)
            {
                this.Check旺相状态(ref candidates[i]);
            }
            if (null != candidates && candidates.Length > 0)
            {
                switch (candidates.Length)
                {
                    case 1:
                        User = candidates[0];
                        break;
                    case 2:
                        if (candidates[0].Persistence爻.动否 != candidates[1].Persistence爻.动否)
                        {
                            if (candidates[0].Persistence爻.动否)
                            {
                                User = candidates[0];
                            }
                            else
                            {
                                User = candidates[1];
                            }
                        }
                        else if (candidates[0].暗动 != candidates[1].暗动)
                        {
                            if (candidates[0].暗动)
                            {
                                User = candidates[0];
                            }
                            else
                            {
                                User = candidates[1];
                            }
                        }
                        else if (candidates[0].旬空 != candidates[1].旬空)
                        {
                            if (candidates[0].旬空)
                            {
                                User = candidates[0];
                            }
                            else
                            {
                                User = candidates[1];
                            }
                        }
                        else if (candidates[0].爻之月建状态 != candidates[1].爻之月建状态)
                        {
                            if (candidates[0].爻之月建状态 == CALMEVAN.Persistence.Obj.e月建旺相.月破)
                            {
                                User = candidates[0];
                            }
                            else
                            {
                                User = candidates[1];
                            }
                        }
                        else if (candidates[0].爻之月建状态.CompareTo(candidates[1].爻之月建状态) > 0)
                        {
                            User = candidates[0];
                        }
                        else
                        {
                            User = candidates[1];
                        }
                        break;
                    default:
                        throw new CalmevanException("this.用神Candidates.Count==" + candidates.Length + "");
                }
            }
            return User;
        }

        #endregion

        /// <summary>
        /// Evaluates one line against the casting date. 旬空 comes from Runtime地支.is空. Month strength
        /// is read from 地支旺相Table indexed by the line's branch and then the month branch, and the
        /// day's 生旺库绝 from the five-element table. The line is also related to the month and day
        /// branches and elements. 暗动 is computed after 日建之冲合 and 爻之月建状态 because it reads both.
        /// </summary>
        private void Check旺相状态(ref CALMEVAN.Persistence.Obj.六爻之爻 runtimeYao)
        {
            Runtime地支 di支 = new Runtime地支(runtimeYao.Persistence爻.地支de枚举值);
            runtimeYao.旬空 = di支.is空(this.Xml.起卦日期);

            runtimeYao.爻之月建状态 = (CALMEVAN.Persistence.Obj.e月建旺相)DataFactory.ZYDB.地支旺相Table[(int)runtimeYao.Persistence爻.地支de枚举值].月建[(int)this.Xml.起卦日期.月.支de枚举值].旺相值;
            runtimeYao.月建之冲合 = CALMEVANShared.Check地支关系(runtimeYao.Persistence爻.地支de枚举值, this.Xml.起卦日期.月.支de枚举值);
            runtimeYao.月建之生克 = CALMEVANShared.Check五行生克(runtimeYao.Persistence爻.五行属性de枚举值, this.Xml.起卦日期.月.五行属性de枚举值);

            runtimeYao.日建生旺库绝 = Check五行生旺库绝(runtimeYao.Persistence爻.五行属性de枚举值, this.Xml.起卦日期.日.支de枚举值);
            runtimeYao.日建之冲合 = CALMEVANShared.Check地支关系(runtimeYao.Persistence爻.地支de枚举值, this.Xml.起卦日期.日.支de枚举值);
            runtimeYao.日建之生克 = CALMEVANShared.Check五行生克(runtimeYao.Persistence爻.五行属性de枚举值, this.Xml.起卦日期.日.五行属性de枚举值);

            runtimeYao.暗动 = this.Check暗动(runtimeYao);

            // For a moving line, the changed line gets its own evaluation first. The original is
            // then compared with it for 进退, 冲合 and 生克, and the original element is looked up in
            // the changed branch for 生旺库绝.
            if (null != runtimeYao.变爻)
            {
                CALMEVAN.Persistence.Obj.六爻之爻 currentYao = runtimeYao.变爻;
                this.Check旺相状态(ref currentYao);
                runtimeYao.变爻 = currentYao;
                runtimeYao.动爻变化之进退 = CALMEVANShared.Check进退(runtimeYao.Persistence爻.地支de枚举值, runtimeYao.变爻.Persistence爻.地支de枚举值);
                runtimeYao.动爻变化之冲合 = CALMEVANShared.Check地支关系(runtimeYao.Persistence爻.地支de枚举值, runtimeYao.变爻.Persistence爻.地支de枚举值);
                runtimeYao.动爻变化之生克 = CALMEVANShared.Check五行生克(runtimeYao.Persistence爻.五行属性de枚举值, runtimeYao.变爻.Persistence爻.五行属性de枚举值);
                runtimeYao.动爻变化之生旺库绝 = Check五行生旺库绝(runtimeYao.Persistence爻.五行属性de枚举值, runtimeYao.变爻.Persistence爻.地支de枚举值);
            }

            // The combined strength uses only the month state and the day fields, never the change
            // results.
            runtimeYao.爻之日月综合旺相 = Check爻之日月综合旺相(runtimeYao.爻之月建状态, runtimeYao.日建生旺库绝, runtimeYao.日建之生克, runtimeYao.日建之冲合);
        }

        #region print "SBS"

        /// <summary>
        /// Month state decides first. 相, 次旺 and 旺 always give 旺. 余气 lets the day decide, 休囚 can
        /// rise no higher than 平, and 月破 reaches 平 only with the same element and no clash.
        /// </summary>
        private CALMEVAN.Persistence.Obj.e爻之旺相 Check爻之日月综合旺相(CALMEVAN.Persistence.Obj.e月建旺相 月旺,
                                                                    CALMEVAN.Persistence.Obj.e生旺库绝 日建生旺,
                                                                    CALMEVAN.Persistence.Obj.e五行生克关系 日建生克关系,
                                                                    CALMEVAN.Persistence.Obj.e地支冲合关系 日建冲合关系)
        {
            CALMEVAN.Persistence.Obj.e爻之旺相 旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.平;

            // Both flags can be true at once, for example a line 被生 by the day that is also
            // clashed by it.
            bool 日旺 = (日建生克关系 == CALMEVAN.Persistence.Obj.e五行生克关系.同 && 日建冲合关系 != CALMEVAN.Persistence.Obj.e地支冲合关系.冲)
                        || 日建生克关系 == CALMEVAN.Persistence.Obj.e五行生克关系.被生
                        || 日建生旺 == CALMEVAN.Persistence.Obj.e生旺库绝.长生
                        || 日建生旺 == CALMEVAN.Persistence.Obj.e生旺库绝.旺;
            bool 日衰 = 日建冲合关系 == CALMEVAN.Persistence.Obj.e地支冲合关系.冲
                        || 日建生克关系 == CALMEVAN.Persistence.Obj.e五行生克关系.被克
                        || 日建生旺 == CALMEVAN.Persistence.Obj.e生旺库绝.墓
                        || 日建生旺 == CALMEVAN.Persistence.Obj.e生旺库绝.绝;

            switch (月旺)
            {
                case CALMEVAN.Persistence.Obj.e月建旺相.相:
                case CALMEVAN.Persistence.Obj.e月建旺相.次旺:
                case CALMEVAN.Persistence.Obj.e月建旺相.旺:
                    旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.旺;
                    break;
                case CALMEVAN.Persistence.Obj.e月建旺相.余气:
                    // 日旺 is tested first, so 余气 with both flags set gives 旺.
                    if (日旺)
                    {
                        旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.旺;
                    }
                    else if (日衰)
                    {
                        旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.衰;
                    }
                    else
                    {
                        旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.平;
                    }
                    break;
                case CALMEVAN.Persistence.Obj.e月建旺相.休囚:
                    if (日旺)
                    {
                        旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.平;
                    }
                    else
                    {
                        旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.衰;
                    }
                    break;
                case CALMEVAN.Persistence.Obj.e月建旺相.月破:
                    if (日建生克关系 == CALMEVAN.Persistence.Obj.e五行生克关系.同 && 日建冲合关系 != CALMEVAN.Persistence.Obj.e地支冲合关系.冲)
                    {
                        旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.平;
                    }
                    else
                    {
                        旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.衰;
                    }
                    break;
                default:
                    旺相 = CALMEVAN.Persistence.Obj.e爻之旺相.平;
                    break;
            }
            return 旺相;
        }

        #endregion

        private CALMEVAN.Persistence.Obj.e生旺库绝 Check五行生旺库绝(CALMEVAN.Persistence.Obj.enum五行 five, CALMEVAN.Persistence.Obj.enum地支 dizhi)
        {
            CALMEVAN.Persistence.Obj.e生旺库绝 index;
            // Both enum values are used directly as table indexes, so the tables must be ordered
            // by those enum values.
            index = (CALMEVAN.Persistence.Obj.e生旺库绝)DataFactory.ZYDB.五行生旺库绝Table[(int)five].地支[(int)dizhi].旺相值;
            return index;
        }

        private bool Check暗动(CALMEVAN.Persistence.Obj.六爻之爻 runtimeYao)
        {
            bool 暗动 = false;
            // CompareTo compares the underlying enum values, so "at least 相" depends on how e月建旺相
            // is numbered. A day clash with any state at or past that value counts as 暗动.
            if (runtimeYao.日建之冲合 == CALMEVAN.Persistence.Obj.e地支冲合关系.冲 && runtimeYao.爻之月建状态.CompareTo(CALMEVAN.Persistence.Obj.e月建旺相.相) >= 0)
            {
                暗动 = true;
            }
            return 暗动;
        }

        /// <summary>
        /// 旺 is always 有用 and 衰 always 无用. A 平 moving line is 有用 if its change generates it,
        /// advances, or both it and its change are 旬空. It is 无用 if the change buries, cuts off,
        /// retreats, overcomes or clashes it. Otherwise strong or 平 moving lines acting on it
        /// decide. A 平 still line is 无用 when 旬空 or 月破, and 未知 otherwise.
        /// </summary>
        private CALMEVAN.Persistence.Obj.e有用无用 Check有用无用(CALMEVAN.Persistence.Obj.六爻之爻 yao)
        {
            CALMEVAN.Persistence.Obj.e有用无用 身有用否 = CALMEVAN.Persistence.Obj.e有用无用.未知;
            switch (yao.爻之日月综合旺相)
            {
                case CALMEVAN.Persistence.Obj.e爻之旺相.旺:
                    身有用否 = CALMEVAN.Persistence.Obj.e有用无用.有用;
                    break;
                case CALMEVAN.Persistence.Obj.e爻之旺相.平:
                    if (yao.Persistence爻.动否)
                    {
                        // yao.变爻 exists here because 开始分析六爻起卦 creates it for every line whose 动否
                        // is set.
                        if (yao.动爻变化之生克 == CALMEVAN.Persistence.Obj.e五行生克关系.被生 || yao.动爻变化之进退 == CALMEVAN.Persistence.Obj.e动化进退.进神
                            || (yao.旬空 && yao.变爻.旬空))
                        {
                            身有用否 = CALMEVAN.Persistence.Obj.e有用无用.有用;
                        }
                        else if (yao.动爻变化之生旺库绝 == CALMEVAN.Persistence.Obj.e生旺库绝.墓 || yao.动爻变化之进退 == CALMEVAN.Persistence.Obj.e动化进退.退神
                            || yao.动爻变化之生旺库绝 == CALMEVAN.Persistence.Obj.e生旺库绝.绝 || yao.动爻变化之生克 == CALMEVAN.Persistence.Obj.e五行生克关系.被克
                            || yao.动爻变化之冲合 == CALMEVAN.Persistence.Obj.e地支冲合关系.冲)
                        {
                            身有用否 = CALMEVAN.Persistence.Obj.e有用无用.无用;
                        }
                        else
                        {
                            //检查是否有出现旺相的动爻生克
                            foreach (byte yaoId in yao.动爻之生我)
                            {
                                if (this.Xml.六爻s[yaoId].爻之日月综合旺相 == CALMEVAN.Persistence.Obj.e爻之旺相.旺 || this.Xml.六爻s[yaoId].爻之日月综合旺相 == CALMEVAN.Persistence.Obj.e爻之旺相.平)
                                {
                                    身有用否 = CALMEVAN.Persistence.Obj.e有用无用.有用;
                                    break;
                                }
                            }
                            // A strong line that 克 it cancels an earlier 有用 back to 未知. Without a
                            // supporting line, the same 克 makes it 无用. The first qualifying line
                            // settles the result.
                            foreach (byte yaoId in yao.动爻之克我)
                            {
                                if (this.Xml.六爻s[yaoId].爻之日月综合旺相 == CALMEVAN.Persistence.Obj.e爻之旺相.旺 || this.Xml.六爻s[yaoId].爻之日月综合旺相 == CALMEVAN.Persistence.Obj.e爻之旺相.平)
                                {
                                    if (身有用否 == CALMEVAN.Persistence.Obj.e有用无用.有用)
                                    {
                                        身有用否 = CALMEVAN.Persistence.Obj.e有用无用.未知;
                                        break;
                                    }
                                    else
                                    {
                                        身有用否 = CALMEVAN.Persistence.Obj.e有用无用.无用;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (yao.旬空)
                        {
                            身有用否 = CALMEVAN.Persistence.Obj.e有用无用.无用;
                        }
                        else
                        {
                            if (yao.爻之月建状态 == CALMEVAN.Persistence.Obj.e月建旺相.月破)
                            {
                                身有用否 = CALMEVAN.Persistence.Obj.e有用无用.无用;
                            }
                        }
                    }
                    break;
                case CALMEVAN.Persistence.Obj.e爻之旺相.衰:
                    身有用否 = CALMEVAN.Persistence.Obj.e有用无用.无用;
                    break;
                default:
                    身有用否 = CALMEVAN.Persistence.Obj.e有用无用.未知;
                    break;
            }
            return 身有用否;

        }


        /// <summary>
        /// Writes only the 文件 record, UI text included, while SaveAllXml writes the whole analysis.
        /// </summary>
        public void SaveToFile(string FileName)
        {
            XmlHelper.Serialize2File(this.Xml.文件, FileName);
        }

        public void SaveAllXml(string FileName)
        {
            XmlHelper.Serialize2File(this.Xml, FileName);
        }

        /// <summary>
        /// Appends to 文件.UI rather than replacing it, so each call adds another copy. The header
        /// holds month, day, the two 旬空 branches, &lt;br&gt;, the hexagram name and two &lt;br&gt;.
        /// </summary>
        public void DrowUI()
        {
            string HTMLEnter = @"<br>";

            this.Xml.文件.UI += string.Format("{0}月{1}日 {2}{3}旬空{4}{5}{6}{6}", this.Xml.起卦日期.月.枚举值, this.Xml.起卦日期.日.枚举值, this.Xml.起卦日期.日.旬空[0].枚举值, this.Xml.起卦日期.日.旬空[1].枚举值, HTMLEnter, this.Xml.文件.卦名, HTMLEnter);
            // Rows run from the top line, 5, down to 0. Each row shows usefulness and strength,
            // then the line name and its mark. Yang lines show " O " when moving and "─" when
            // still; yin lines show " X " when moving and "- -" when still. After that come 世, 应
            // or padding and the changed line's name.
            for (int yaoId = 5; yaoId >= 0; yaoId--)
            {
                this.Xml.文件.UI += "[" + this.Xml.六爻s[yaoId].可用否 + "]" + this.Xml.六爻s[yaoId].爻之日月综合旺相;
                this.Xml.文件.UI += "| ";
                // When the 用神 is borrowed from the palace hexagram, an extra column shows it on
                // its own row and 16 spaces on the other rows to keep the columns aligned.
                if (this.Xml.is用神不现)
                {
                    if (yaoId == this.Xml.用神.Persistence爻.序号0起)
                    {
                        this.Xml.文件.UI += this.Xml.用神.Persistence爻.Name;
                    }
                    else
                    {
                        this.Xml.文件.UI += "                ";
                    }
                }
                this.Xml.文件.UI += this.Xml.六爻s[yaoId].Persistence爻.Name;
                if (this.Xml.六爻s[yaoId].Persistence爻.阴阳)
                {
                    if (this.Xml.六爻s[yaoId].Persistence爻.动否)
                    {
                        this.Xml.文件.UI += " O ";
                    }
                    else
                    {
                        this.Xml.文件.UI += "─";
                    }
                }
                else
                {
                    if (this.Xml.六爻s[yaoId].Persistence爻.动否)
                    {
                        this.Xml.文件.UI += " X ";
                    }
                    else
                    {
                        this.Xml.文件.UI += "- -";
                    }
                }
                if (this.Xml.六爻s[yaoId].Persistence爻.序号0起 == this.Xml.世爻)
                {
                    this.Xml.文件.UI += "世";
                }
                else if (this.Xml.六爻s[yaoId].Persistence爻.序号0起 == this.Xml.应爻)
                {
                    this.Xml.文件.UI += "应";
                }
                else
                {
                    this.Xml.文件.UI += "   ";
                }
                if (this.Xml.六爻s[yaoId].变爻 != null)
                {
                    this.Xml.文件.UI += this.Xml.六爻s[yaoId].变爻.Persistence爻.Name;
                }
                this.Xml.文件.UI += HTMLEnter;
            }
            this.Xml.文件.UI += "======================" + HTMLEnter;
            foreach (var item in this.Xml.符合的规则)
            {
                this.Xml.文件.UI += item + HTMLEnter;
            }
        }
    }
}
