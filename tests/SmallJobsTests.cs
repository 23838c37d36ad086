/*
 * Groups small checks: stroke sums of a name, infix-to-postfix parsing and evaluation, writing and
 * rereading the skeleton table file, the 1-based mod and operators of ZYObject, and what
 * CalmevanException records.
 */
using System;
using System.IO;
using Xunit;
using CALMEVAN;
using CALMEVAN.Algorithm;
using CALMEVAN.Database;

namespace CALMEVAN.Tests
{
    public class NameStrokesTests
    {
        [Fact]
        public void Strokes_are_summed_from_the_字库()
        {
            Assert.Equal(15, new class姓名("李明").Strokes);
            // Characters missing from the 字库 add nothing: 李 7 plus 明 8 is 15 with or without the
            // x.
            Assert.Equal(15, new class姓名("李x明").Strokes); // x is not in the table
        }
    }

    public class PosfixExpressionTests
    {
        [Theory]
        [InlineData("1+2*3", "123*+", 7)]
        [InlineData("(1+2)*3", "12+3*", 9)]
        [InlineData("8-3-2", "83-2-", 3)]
        public void Parse_and_Calculate(string infix, string postfix, double value)
        {
            // 8-3-2 giving 83-2- and 3 shows equal operators grouping from the left; each case
            // calls Parse before Calculate.
            PosfixExpression expression = new PosfixExpression(infix);
            Assert.Equal(postfix, expression.Parse());
            Assert.Equal(value, expression.Calculate());
        }

        [Fact]
        public void Division_by_zero_is_infinite()
        {
            PosfixExpression expression = new PosfixExpression("1/0");
            expression.Parse();
            // The result is a double, so 1/0 gives PositiveInfinity rather than an exception.
            Assert.Equal(double.PositiveInfinity, expression.Calculate());
        }
    }

    public class GenerateDatabaseXmlTests
    {
        [Fact]
        public void The_skeleton_table_file_reads_back()
        {
            string file = Path.GetTempFileName();
            try
            {
                // The skeleton holds sample rows only: two stems, 白露 as first term, "A" as first
                // character, version 1.0.
                DataFactory.GenerateDatabaseXml(file);
                Tables tables = XmlHelper.DeSerialize<Tables>(File.ReadAllText(file));
                Assert.Equal(new[] { enum天干.甲, enum天干.乙 }, Array.ConvertAll(tables.天干Table, t => t.枚举值));
                Assert.Equal(enum节气.白露, tables.节气Table[0].枚举值);
                Assert.Equal("A", tables.字库Table[0].字);
                Assert.Equal(1.0M, tables.Version);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }

    public class ZYObjectTests
    {
        [Fact]
        public void mod_lies_in_1_to_basenumber()
        {
            // mod returns a value in 1..basenumber: 24 gives 12 instead of 0, and -1 gives 11.
            Assert.Equal(12, ZYObject.mod(24, 12));
            Assert.Equal(1, ZYObject.mod(13, 12));
            Assert.Equal(11, ZYObject.mod(-1, 12));
        }

        [Fact]
        public void Ids_move_and_compare()
        {
            ZYObject a = new ZYObject(5), b = new ZYObject(5), none = null;
            Assert.Equal(8, (a + 3).ID);
            Assert.Equal(4, (a - 1).ID);
            // Subtracting two objects gives the int difference of their IDs; against null, a is
            // neither equal nor greater, yet >= holds.
            Assert.Equal(0, a - b);
            Assert.True(a == b);
            Assert.True(a >= b);
            Assert.True(a < new ZYObject(6));
            Assert.False(a == none);
            Assert.True(none == null);
            Assert.False(a > none);
            Assert.True(a >= none);
            // A default-constructed ZYObject is not valid; one built with id 5 is.
            Assert.False(new ZYObject().IsValid());
            Assert.True(a.IsValid());
        }

        [Fact]
        public void CalmevanException_names_its_object()
        {
            Runtime天干 stem = new Runtime天干("甲");
            CalmevanException e = new CalmevanException(stem, "bad");
            // Source takes the object's ToString and Message the given text.
            Assert.Equal(stem.ToString(), e.Source);
            Assert.Equal("bad", e.Message);
        }
    }
}
