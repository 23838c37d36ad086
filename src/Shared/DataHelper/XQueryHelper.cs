using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;

namespace CALMEVAN.Shared.DataHelper
{
    class XQueryHelper
    {
        XPathNavigator nav;
        XPathDocument docNav;
        XPathNodeIterator NodeIter;
        String strExpression;   //Used for storing XPath expressions

        public XQueryHelper()
        {

        }
        /// <summary>
        /// 查询XML
        /// </summary>
        public void Query()
        {
            // Fixed absolute path; if the file is missing or malformed, this constructor throws
            // before any query runs.
            docNav = new XPathDocument(@"c:\books.xml");
            nav = docNav.CreateNavigator();



            // define an XPath expression to to find the average price of the books.

            //1. find the total price of all the books. 
            //2. Find the number of books. 
            //3. Divide the total price of the books by the number of books.
            strExpression = "sum(/bookstore/book/price) div count(/bookstore/book/price)";
            // Evaluate returns a double here; with no price nodes this is 0 div 0, which is NaN.
            Console.WriteLine("The average cost of the books are {0}", nav.Evaluate(strExpression));  //Displaying the result.  

            // The comparison converts each price to a number; a price that is not numeric never
            // matches.
            strExpression = "/bookstore/book/title[../price>10.00]";    //Declared an XPath expression String 
            NodeIter = nav.Select(strExpression);   //Selected all nodes meeting the criterion defined in  XPath expression
            Console.WriteLine("List of expensive books:");
            while (NodeIter.MoveNext())       //Move to each node and display its value.
            {
                Console.WriteLine("Book Title: {0}", NodeIter.Current.Value);
            }

            // Blocks for console input, so this only suits an interactive console host.
            Console.ReadLine();
        }
    }
}
