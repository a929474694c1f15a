/*
 * Creates the example table if it is missing and empties it. It then runs inserts, the select
 * forms, an update, two merges and the deletes in order, printing after each step so every call's
 * effect shows against the state the earlier steps left. Each write call takes parallel lists of
 * column names, value types and values, which L builds inline.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VelroRel;
using T = VelroRel.MariaConnection.valueType;

namespace VelroRelExample
{
    // Runs each MariaConnection call once on a table of its own and prints what comes back.
    // Arguments: ip port database user password (default: the local MariaDB, database lamp, user lamp/lamp).
    static class Program
    {
        const string Table = "velrorel_example";

        static void Main(string[] args)
        {
            // Any count below five, even four given arguments, discards them all for the defaults.
            if (args.Length < 5) args = new[] { "127.0.0.1", "3306", "lamp", "lamp", "lamp" };
            MariaConnection maria = new MariaConnection(args[0], args[1], args[2], args[3], args[4]);

            maria.Merge("CREATE TABLE IF NOT EXISTS " + Table + " (CD INT PRIMARY KEY, NAME VARCHAR(50), VAL DOUBLE)");
            // Emptied at the start so rows from an earlier run do not change the counts printed
            // below; after the two inserts the table holds CD 1 and CD 2.
            maria.DeleteAll(Table);
            maria.Insert(Table, L("CD", "NAME", "VAL"), L(T.Int, T.String, T.Double), L<object>(1, "one", 1.5));
            maria.Insert(Table, L("CD", "NAME", "VAL"), L(T.Int, T.String, T.Double), L<object>(2, "two", 2.5));
            Print("Insert 1, 2; SelectTable", maria.SelectTable(Table));
            Console.WriteLine("Select(table, 1): " + maria.Select(Table, 1));
            Print("Select(table, CD = 2)", maria.Select(Table, L("CD"), L(T.Int), L<object>(2)));
            Print("Select(table, VAL > 2)", maria.Select(Table, L("VAL > 2")));

            maria.Update(Table, L("NAME"), L(T.String), L<object>("ONE"), L("CD"), L(T.Int), L<object>(1));
            Print("Update CD 1; Select(query)", maria.Select("SELECT CD, NAME FROM " + Table + " ORDER BY CD"));

            // The set lists come first, then the key lists, as in Update; CD 2 is already in the
            // table and CD 3 is not, so the next print shows how Merge treats each case.
            maria.Merge(Table, L("NAME", "VAL"), L(T.String, T.Double), L<object>("TWO", 20.5), L("CD"), L(T.Int), L<object>(2));
            maria.Merge(Table, L("NAME", "VAL"), L(T.String, T.Double), L<object>("three", 3.5), L("CD"), L(T.Int), L<object>(3));
            Print("Merge CD 2 (there) and 3 (new)", maria.SelectTable(Table));

            maria.Delete(Table, L("CD"), L(T.Int), L<object>(1));
            Print("Delete CD 1", maria.SelectTable(Table));

            maria.DeleteAll(Table);
            Print("DeleteAll", maria.SelectTable(Table));
        }

        /// <summary>
        /// Builds any of the parallel lists from inline arguments; L&lt;object&gt; keeps mixed
        /// ints, strings and doubles in one list.
        /// </summary>
        static List<X> L<X>(params X[] items) { return new List<X>(items); }

        static void Print(string title, DataTable dt)
        {
            Console.WriteLine(title + ": " + dt.Rows.Count + " row(s)");
            // ItemArray gives a row's values in the result's column order, so each line reads like
            // "2, TWO, 20.5".
            foreach (DataRow row in dt.Rows) Console.WriteLine("  " + string.Join(", ", row.ItemArray));
        }
    }
}
