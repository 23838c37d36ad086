/*
 * Turns an infix arithmetic string into postfix form with a shunting-yard pass, then evaluates
 * that postfix string with a value stack. Parse reads midFixExpression and writes
 * posFixExpression, and Calculate reads only posFixExpression, so Parse must run before Calculate.
 * Any character other than + - * / ( ) counts as an operand, so each operand is a single
 * character, and Calculate turns it into a number by subtracting '0'. Priority ranks the operators
 * for Parse, and GetValue applies one of them for Calculate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace CALMEVAN.Algorithm
{
    /// <summary>
    /// 解析数学表达式
    /// </summary>
    public class PosfixExpression
    {
        /// <summary>
        /// 数学表达式
        /// </summary>
        public string midFixExpression;

        /// <summary>
        /// 逆波兰表达式
        /// </summary>
        public string posFixExpression;

        public PosfixExpression()
        {
            this.midFixExpression = "";
            this.posFixExpression = "";
        }

        /// <summary>
        /// 解析数学表达式
        /// </summary>
        /// <param name="mid"></param>
        public PosfixExpression(string mid)
            : this()
        {
            this.midFixExpression = mid;
        }

        /// <summary>
        /// 把中缀表达式转变为逆波兰表达式
        /// </summary>  
        /// <returns>逆波兰表达式: 23456-*+</returns>
        public string Parse()
        {
            StringBuilder sb = new StringBuilder();
            Stack<char> stack = new Stack<char>();

            char[] ch = this.midFixExpression.ToCharArray();
            int chlen = ch.Length;
            // Postfix output is never longer than the input, because parentheses are dropped; any
            // slots left unused stay '\0' and are skipped when the result is built.
            char[] output = new char[chlen];
            int i = 0;

            foreach (char c in ch)
            {
                if (IsOperand(c)) // Operand
                {
                    output[i++] = c;
                }
                else // Operator
                {
                    if (c == '(') // Left Brace
                    {
                        stack.Push(c);
                    }
                    else if (c == ')')
                    {
                        // Pops operators to the output until the matching '(' is found; that '('
                        // is discarded and never written.
                        while (stack.Count > 0)
                        {
                            char op = stack.Pop();
                            if (op == '(')
                            {
                                break;
                            }
                            output[i++] = op;
                        }
                    }
                    else
                    {
                        if (stack.Count > 0)
                        {
                            while (stack.Count > 0)
                            {
                                char op = stack.Pop();

                                // A strictly higher priority stops popping, so operators of equal
                                // priority leave left to right. '(' has priority 0, so no operator
                                // pops past it. For "2+3*4", '*' sees '+' (2 > 1), puts it back,
                                // and the result is "234*+". For "2*3+4", '+' pops '*' first,
                                // giving "23*4+".
                                if (Priority(c) > Priority(op))
                                {
                                    stack.Push(op);
                                    stack.Push(c);
                                    break;
                                }

                                output[i++] = op;

                                if (stack.Count == 0)
                                {
                                    stack.Push(c);
                                    break;
                                }
                            }
                        }
                        else
                            stack.Push(c);
                    }
                }
            }

            // Operators still on the stack after the input ends are emitted in pop order, which is
            // highest priority first.
            while (stack.Count > 0)
            {
                output[i++] = stack.Pop();
            }

            foreach (char j in output)
            {
                if (j != 0)
                    sb.Append(j);
            }

            return posFixExpression = sb.ToString();
        }

        /// <summary>
        /// 计算Postfix表达式
        /// </summary>
        /// <returns></returns>
        public double Calculate()
        {
            Stack<double> st = new Stack<double>();
            char[] ch = posFixExpression.ToCharArray();

            foreach (char c in ch)
            {
                if (IsOperand(c))
                {
                    // The character's code minus '0' gives its digit value, so '7' becomes 7.
                    st.Push(Convert.ToInt32(c - '0'));
                }
                else
                {
                    // The first value popped is the right operand, and the second is the left one.
                    double op1 = st.Pop();
                    double op2 = st.Pop();
                    st.Push(GetValue(c, op1, op2));
                }
            }
            return st.Pop();
        }

        /// <summary>
        /// 是否操作数
        /// </summary>
        private bool IsOperand(char c)
        {
            char[] op = { '+', '-', '*', '/', '(', ')' };
            foreach (char o in op)
            {
                if (o == c)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 得到的数值
        /// </summary>
        private static double GetValue(char op, double ch1, double ch2)
        {
            switch (op)
            {
                case '+':
                    return ch2 + ch1;
                case '-':
                    return ch2 - ch1;
                case '*':
                    return ch2 * ch1;
                case '/':
                    // GetValue computes ch2 op ch1, so "52-" gives 5 - 2 = 3, not -3.
                    return ch2 / ch1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 优先级别
        /// </summary>
        private static int Priority(char ch)
        {
            switch (ch)
            {
                case '+':
                    return 1;
                case '-':
                    return 1;
                case '*':
                    return 2;
                case '/':
                    return 2;
                default:
                    return 0;
            }
        }
    }
}
