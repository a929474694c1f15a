using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using VelroRel;
using Xunit;
using MT = VelroRel.MariaConnection.valueType;

namespace LAMP.Tests
{
    public class VelroRelTests
    {
        /// <summary>
        /// One scratch table shared by every test; Support turns off test parallelization for the
        /// assembly, so no two tests reset it at once.
        /// </summary>
        const string T = "velrorel_test";
        /// <summary>
        /// Points at the same host, port, database and account as Db's connection string, so both
        /// sides see the same rows.
        /// </summary>
        readonly MariaConnection maria = new MariaConnection("127.0.0.1", "3306", "lamp", "lamp", "lamp");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from exactly rows 70001
        /// and 70002. The table is created only if missing and then emptied with DELETE.
        /// </summary>
        public VelroRelTests()
        {
            Db.Exec("CREATE TABLE IF NOT EXISTS " + T + " (CD INT PRIMARY KEY, NAME VARCHAR(50), VAL DOUBLE)");
            Db.Exec("DELETE FROM " + T);
            Db.Exec("INSERT INTO " + T + " VALUES (70001, 'a', 1.5), (70002, 'b', 2.5)");
        }

        /// <summary>
        /// Short list builder; L&lt;string&gt;(), L&lt;MT&gt;() and L&lt;object&gt;() give the
        /// empty lists a merge with no key columns takes.
        /// </summary>
        static List<X> L<X>(params X[] items) { return new List<X>(items); }

        /// <summary>
        /// Joins each row's values with "|" and sorts the strings, so the server's row order does
        /// not matter; row (70001, 'a', 1.5) becomes "70001|a|1.5".
        /// </summary>
        static string[] Rows(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// Reads through Db rather than the class under test, so a write is checked independently
        /// of the class's own reads.
        /// </summary>
        static string[] Rows() { return Rows(Db.Table("SELECT * FROM " + T)); }

        // What the classes write to Debug (their SQL and their errors) while a runs.
        static string Log(Action a)
        {
            // The listener goes into Trace.Listeners and is removed in finally even when a throws,
            // so later tests do not keep writing into this writer. "\r" is stripped so the asserts
            // can match on "\n" alone.
            StringWriter w = new StringWriter();
            TextWriterTraceListener l = new TextWriterTraceListener(w);
            Trace.Listeners.Add(l);
            try { a(); } finally { l.Flush(); Trace.Listeners.Remove(l); }
            return w.ToString().Replace("\r", "");
        }

        [Fact]
        public void Maria_Selects_ReadTheRows()
        {
            Assert.Equal(new[] { "70001|a|1.5", "70002|b|2.5" }, Rows(maria.SelectTable(T)));
            Assert.Equal(new[] { "70002|b" }, Rows(maria.Select("SELECT CD, NAME FROM " + T + " WHERE VAL > 2")));
            Assert.Equal("a", maria.Select(T, 1));
            // Three lists kept in step: column names, their types and their values; only the row
            // matching every pair comes back.
            Assert.Equal(new[] { "70002|b|2.5" }, Rows(maria.Select(T, L("CD", "NAME"), L(MT.Int, MT.String), L<object>(70002, "b"))));
        }

        [Fact]
        public void Maria_SelectByWhereQuery_SkipsBlankItems_TheFirstToo()
        {
            // A blank item is skipped whether it comes first or in the middle; " " counts as blank
            // too, so the last call returns both rows.
            Assert.Equal(new[] { "70002|b|2.5" }, Rows(maria.Select(T, L("CD > 70001", "", "VAL < 3"))));
            Assert.Equal(new[] { "70002|b|2.5" }, Rows(maria.Select(T, L("", "CD > 70001"))));
            Assert.Equal(2, maria.Select(T, L(" ")).Rows.Count);
        }

        [Fact]
        public void Maria_Insert_WritesTheRow()
        {
            maria.Insert(T, L("CD", "NAME", "VAL"), L(MT.Int, MT.String, MT.Double), L<object>(70003, "c", 3.5));
            Assert.Equal(new[] { "70001|a|1.5", "70002|b|2.5", "70003|c|3.5" }, Rows());
        }

        [Fact]
        public void Maria_Update_ChangesTheMatchingRowOnly()
        {
            // The first three lists give the columns to set, the last three pick the rows to
            // change.
            maria.Update(T, L("NAME", "VAL"), L(MT.String, MT.Double), L<object>("x", 9.5), L("CD"), L(MT.Int), L<object>(70002));
            Assert.Equal(new[] { "70001|a|1.5", "70002|x|9.5" }, Rows());
        }

        [Fact]
        public void Maria_MergeQuery_RunsTheStatement()
        {
            maria.Merge("INSERT INTO " + T + " VALUES (70001, 'z', 0) ON DUPLICATE KEY UPDATE NAME = 'z'");
            Assert.Equal(new[] { "70001|z|1.5", "70002|b|2.5" }, Rows());
        }

        [Fact]
        public void Maria_Merge_InsertsANewKeyAndUpdatesAnExistingOne()
        {
            // Key 70003 is absent and gets inserted, while key 70001 exists and gets NAME and VAL
            // replaced. The third call has empty key lists with CD among the set columns, and row
            // 70002 is still expected to change NAME and keep VAL 2.5.
            maria.Merge(T, L("NAME", "VAL"), L(MT.String, MT.Double), L<object>("c", 3.5), L("CD"), L(MT.Int), L<object>(70003));
            maria.Merge(T, L("NAME", "VAL"), L(MT.String, MT.Double), L<object>("y", 8.5), L("CD"), L(MT.Int), L<object>(70001));
            maria.Merge(T, L("CD", "NAME"), L(MT.Int, MT.String), L<object>(70002, "w"), L<string>(), L<MT>(), L<object>());
            Assert.Equal(new[] { "70001|y|8.5", "70002|w|2.5", "70003|c|3.5" }, Rows());
        }

        [Fact]
        public void Maria_Delete_RemovesTheMatchingRowOnly()
        {
            maria.Delete(T, L("CD", "NAME"), L(MT.Int, MT.String), L<object>(70001, "a"));
            Assert.Equal(new[] { "70002|b|2.5" }, Rows());
        }

        [Fact]
        public void Maria_DeleteAll_EmptiesTheTable()
        {
            maria.DeleteAll(T);
            Assert.Empty(Rows());
        }

        // A call that the server cannot answer reaches its caller as an exception.
        static void Fails(Action call) { Assert.ThrowsAny<Exception>(call); }

        [Fact]
        public void Maria_NoServer_EachCallFails()
        {
            // Nothing answers on port 1, so every call below must throw; Fails accepts any
            // exception type.
            MariaConnection c = new MariaConnection("127.0.0.1", "1", "lamp", "lamp", "lamp");
            Fails(() => c.SelectTable(T));
            Fails(() => c.Select("SELECT * FROM " + T));
            Fails(() => c.Select(T, 0));
            Fails(() => c.Select(T, L("CD"), L(MT.Int), L<object>(70001)));
            Fails(() => c.Select(T, L("CD = 70001")));
            Fails(() => c.Insert(T, L("CD"), L(MT.Int), L<object>(70009)));
            Fails(() => c.Update(T, L("NAME"), L(MT.String), L<object>("q"), L("CD"), L(MT.Int), L<object>(70001)));
            Fails(() => c.Merge("DELETE FROM " + T));
            Fails(() => c.Merge(T, L("NAME"), L(MT.String), L<object>("q"), L("CD"), L(MT.Int), L<object>(70001)));
            Fails(() => c.Delete(T, L("CD"), L(MT.Int), L<object>(70001)));
            Fails(() => c.DeleteAll(T));
        }

        [Fact]
        public void Ms_NoServer_EachCallFails_AndABlankFirstWhereIsSkipped()
        {
            // The log must show the blank first WHERE item dropped, giving "WHERE CD = 70001" and
            // never "WHERE AND".
            MsConnection c = new MsConnection("127.0.0.1", "1", "lamp", "lamp", "lamp");
            string log = Log(() =>
            {
                Fails(() => c.Select(T, L("", "CD = 70001")));
                Fails(() => c.SelectTable(T));
                Fails(() => c.Select("SELECT * FROM " + T));
                Fails(() => c.Select(T, 0));
                Fails(() => c.Select(T, L("CD"), L(MsConnection.valueType.Int), L<object>(70001)));
                Fails(() => c.Insert("DELETE FROM " + T));
                Fails(() => c.Insert(T, L("CD"), L(MsConnection.valueType.Int), L<object>(70009)));
                Fails(() => c.Update(T, L("NAME"), L(MsConnection.valueType.String), L<object>("q"), L("CD"), L(MsConnection.valueType.Int), L<object>(70001)));
                Fails(() => c.Merge("DELETE FROM " + T));
                Fails(() => c.Delete(T, L("CD"), L(MsConnection.valueType.Int), L<object>(70001)));
                Fails(() => c.DeleteAll(T));
            });
            Assert.Contains("SELECT * FROM " + T + "\nWHERE CD = 70001\n", log);
            Assert.DoesNotContain("WHERE AND", log);
        }

        [Fact]
        public void Ora_NoServer_EachCallFails_AndTheSqlIsOracles()
        {
            OraConnection c = new OraConnection("127.0.0.1", "1", "lamp", "lamp", "lamp", true);
            string log = Log(() =>
            {
                Fails(() => c.SelectTable(T));
                Fails(() => c.Select("SELECT * FROM " + T));
                Fails(() => c.Select(T, 0));
                Fails(() => c.Select(T, L("CD"), L(OraConnection.valueType.Int), L<object>(70001)));
                Fails(() => c.Select(T, L("", "CD = 70001")));
                Fails(() => c.Insert(T, L("CD"), L(OraConnection.valueType.Int), L<object>(70009)));
                Fails(() => c.Update(T, L("NAME"), L(OraConnection.valueType.String), L<object>("q"), L("CD"), L(OraConnection.valueType.Int), L<object>(70001)));
                Fails(() => c.Merge("DELETE FROM " + T));
                Fails(() => c.Merge(T, L("NAME"), L(OraConnection.valueType.String), L<object>("q"), L("CD"), L(OraConnection.valueType.Int), L<object>(70001)));
                Fails(() => c.Delete(T, L("CD"), L(OraConnection.valueType.Int), L<object>(70001)));
                Fails(() => c.DeleteAll(T));
            });
            // Beside the failure message and the WHERE text, DeleteAll must log a plain "DELETE
            // FROM" and no DBCC statement.
            Assert.Contains("The database is unavailable.", log);
            Assert.Contains("SELECT * FROM " + T + "\nWHERE CD = 70001\n", log);
            Assert.DoesNotContain("WHERE AND", log);
            Assert.Contains("DELETE FROM " + T + "\n", log);
            Assert.DoesNotContain("DBCC", log);
        }
    }
}
