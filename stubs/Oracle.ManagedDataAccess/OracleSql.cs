// Part of the stand-in for Oracle's ODP.NET managed client: the one place where SQL that PostgreSQL's grammar
// cannot take is rewritten before it goes to Npgsql. Each rewrite is named after the SQL that needs it, with one
// example from the data layer. String literals and comments are never touched. Server functions (nvl, isnull,
// getdate, dual, to_date, text + text) are in stubs/oracle-db/compat.sql instead.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Oracle.ManagedDataAccess.Client
{
    internal static class OracleSql
    {
        private const char Lit = '\u0001';
        private const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        private static readonly Regex Bracketed = new Regex(@"\[dbo\]\.|\[([\p{L}_]\w*)\]", Opt);
        private static readonly Regex QuotedUpper = new Regex(@"""([A-Z_][A-Z0-9_$#]*)""", RegexOptions.CultureInvariant);
        private static readonly Regex SeqDotNextval = new Regex(@"\b(\w+)\.nextval\b", Opt);
        private static readonly Regex NextValueFor = new Regex(@"\bnext\s+value\s+for\s+(\w+)", Opt);
        private static readonly Regex SelectTop = new Regex(@"\b(select(\s+distinct)?)\s+top\s+(\d+)\b", Opt);
        private static readonly Regex AndRownum = new Regex(@"\band\s+rownum\s*<=\s*(\d+)", Opt);
        private static readonly Regex BareSysdate = new Regex(@"(?<![\w.$])sysdate(?![\w$])", Opt);
        private static readonly Regex DeleteWithoutFrom = new Regex(@"\bdelete\s+(?!from\b)(?=[\p{L}_])", Opt);
        private static readonly Regex Convert = new Regex(@"\bconvert\s*\(", Opt);
        private static readonly Regex UpdateAlias = new Regex(@"\bupdate\s+\w+\s+(?!set\b)(\w+)\s+set\b", Opt);
        private static readonly Regex SetTarget = new Regex(@"\G(\w+)\s*\.\s*(?=\w+\s*=(?!=))|\Gwhere\b", Opt);
        private static readonly Dictionary<string, string> DateStyles = new Dictionary<string, string>
        {
            { "20", "YYYY-MM-DD HH24:MI:SS" }, { "120", "YYYY-MM-DD HH24:MI:SS" }, { "23", "YYYY-MM-DD" }, { "111", "YYYY/MM/DD" }
        };

        public static string Rewrite(string sql)
        {
            // "insert into [dbo].[T_STOCK_Invertory] ..." (AdjustListData.cs:130), "NEXT VALUE FOR [SEQ_SCHEDULING]"
            // (SchedulingData.cs:155): drop [dbo]. and the brackets.
            sql = Each(sql, Bracketed, (s, m, x) => Put(s, x.Index, x.Length, x.Groups[1].Success ? x.Groups[1].Value : ""));
            // insert into t_base_datalog (OPERATOR, sqlstr, "CONTENT", ...) (LogBaseOracleData.cs:41): Oracle's quoted
            // upper-case name is the plain column, which PostgreSQL keeps in lower case.
            sql = Each(sql, QuotedUpper, (s, m, x) => Put(s, x.Index, x.Length, x.Value.ToLowerInvariant()));
            // "select seq_plc_taskinval.NEXTVAL from dual" (AutoRkData.cs:432)
            sql = Each(sql, SeqDotNextval, (s, m, x) => Put(s, x.Index, x.Length, "nextval('" + x.Groups[1].Value + "')"));
            // "select NEXT VALUE FOR seq_mi_stock_back" (MIStockBackData.cs:187)
            sql = Each(sql, NextValueFor, (s, m, x) => Put(s, x.Index, x.Length, "nextval('" + x.Groups[1].Value + "')"));
            // "select top 1 t.location_id,... order by PRODUCTION_DATE" (MIStockData.cs:94): LIMIT N at the end of
            // the (sub)query, i.e. before its closing ')' or ';' or the end of the text.
            sql = Each(sql, SelectTop, (s, m, x) =>
            {
                int end = StatementEnd(m, x.Index + x.Length);
                s = s.Insert(end, " LIMIT " + x.Groups[3].Value);
                return Put(s, x.Index, x.Length, x.Groups[1].Value);
            });
            // "where 1 = 1 ... and rownum <= 1000 " (GoodsData.cs:133): Oracle's row cap becomes LIMIT N at the end of
            // the (sub)query.
            sql = Each(sql, AndRownum, (s, m, x) =>
            {
                int end = StatementEnd(m, x.Index + x.Length);
                s = s.Insert(end, " LIMIT " + x.Groups[1].Value);
                return Put(s, x.Index, x.Length, "");
            });
            // "...,:operatorid,sysdate,:UNIT,..." (WareNoticeTabData.cs:123); dual.sysdate stays a column of compat.dual.
            sql = Each(sql, BareSysdate, (s, m, x) => Put(s, x.Index, x.Length, "localtimestamp(0)"));
            // "delete  pak_wait_in  where  PalletID=..." (AutoRkData.cs:389): Oracle's FROM is optional after DELETE.
            sql = Each(sql, DeleteWithoutFrom, (s, m, x) => Put(s, x.Index, x.Length, "delete from "));
            // SQL Server convert(type, expr[, style]):
            // "convert(varchar(100),a.CONFIRM_TIME,23) = '...'" (MoveLocData.cs:91) -> to_char(expr, 'YYYY-MM-DD');
            // "between convert(varchar(100),'2020-01-01',20) and ..." (StorageRepData.cs:97) -> the literal itself;
            // "convert(date,a.ORDER_DATE,23)" (WareNoticeData.cs:134), "convert(int,t.location_id)"
            // (StorageAreaLocationData.cs:132), "convert(datetime,'...',103)" (AutoRkData.cs:605) -> cast(expr as type).
            sql = Each(sql, Convert, (s, m, x) =>
            {
                List<int> commas = new List<int>();
                int close = StatementEnd(m, x.Index + x.Length, commas);
                if (close >= m.Length || m[close] != ')' || commas.Count < 1) return s;
                int open = x.Index + x.Length;
                string type = s.Substring(open, commas[0] - open).Trim();
                int exprEnd = commas.Count > 1 ? commas[1] : close;
                string expr = s.Substring(commas[0] + 1, exprEnd - commas[0] - 1).Trim();
                string style = commas.Count > 1 ? s.Substring(commas[1] + 1, close - commas[1] - 1).Trim().Trim('\'') : "";
                bool literal = m.Substring(commas[0] + 1, exprEnd - commas[0] - 1).Trim().Trim(Lit) == "";
                string fmt;
                string to;
                if (type.StartsWith("varchar", StringComparison.OrdinalIgnoreCase) && literal)
                    to = expr;
                else if (type.StartsWith("varchar", StringComparison.OrdinalIgnoreCase) && DateStyles.TryGetValue(style, out fmt))
                    to = "to_char(" + expr + ", '" + fmt + "')";
                else
                    to = "cast(" + expr + " as " + (type.Equals("datetime", StringComparison.OrdinalIgnoreCase) ? "timestamp" : type) + ")";
                return Put(s, x.Index, close + 1 - x.Index, to);
            });
            // "update T_CK_ORDERS a set a. STATUS='3' where ..." (OrdersData.cs:794): Oracle takes the alias before a
            // SET column, PostgreSQL does not; "a." goes from each column the SET list assigns.
            sql = Each(sql, UpdateAlias, (s, m, x) =>
            {
                int depth = 0;
                for (int i = x.Index + x.Length; i < m.Length; i++)
                {
                    char c = m[i];
                    if (c == '(') depth++;
                    else if (c == ')' && depth-- == 0) break;
                    else if (c == ';' && depth == 0) break;
                    else if (depth == 0 && !IsWord(m[i - 1]) && m[i - 1] != '.')
                    {
                        Match t = SetTarget.Match(m, i);
                        if (!t.Success) continue;
                        if (!t.Groups[1].Success) break;
                        if (string.Equals(t.Groups[1].Value, x.Groups[1].Value, StringComparison.OrdinalIgnoreCase))
                            return s.Remove(i, t.Length);
                    }
                }
                return s;
            });
            return sql;
        }

        // Applies f to each match of re found in the SQL outside literals and comments, left to right.
        private static string Each(string sql, Regex re, Func<string, string, Match, string> f)
        {
            int from = 0;
            while (true)
            {
                string mask = Mask(sql);
                Match x = re.Match(mask, from);
                if (!x.Success) return sql;
                string next = f(sql, mask, x);
                from = next == sql ? x.Index + x.Length : x.Index;
                sql = next;
            }
        }

        // Replaces sql[index, index+length) by text, keeping a space between it and a word next to it.
        private static string Put(string sql, int index, int length, string text)
        {
            if (text.Length > 0 && index > 0 && IsWord(sql[index - 1]) && IsWord(text[0])) text = " " + text;
            int after = index + length;
            if (text.Length > 0 && after < sql.Length && IsWord(sql[after]) && IsWord(text[text.Length - 1])) text += " ";
            return sql.Substring(0, index) + text + sql.Substring(after);
        }

        private static bool IsWord(char c) { return char.IsLetterOrDigit(c) || c == '_'; }

        // Position of the ')' closing the current parenthesis level, else of the ';' ending the statement, else
        // the end of the text; trailing blanks and comments are left after it. Top-level commas go to commas.
        private static int StatementEnd(string mask, int from, List<int> commas = null)
        {
            int depth = 0;
            int i = from;
            for (; i < mask.Length; i++)
            {
                char c = mask[i];
                if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) break;
                else if (c == ',' && depth == 0 && commas != null) commas.Add(i);
            }
            while (i > from && char.IsWhiteSpace(mask[i - 1])) i--;
            return i;
        }

        // The SQL with each string literal turned into Lit characters and each comment into blanks.
        private static string Mask(string sql)
        {
            StringBuilder m = new StringBuilder(sql);
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                {
                    int j = i + 1;
                    while (j < sql.Length && !(sql[j] == '\'' && (j + 1 >= sql.Length || sql[j + 1] != '\''))) j += sql[j] == '\'' ? 2 : 1;
                    for (int k = i; k <= j && k < sql.Length; k++) m[k] = Lit;
                    i = j;
                }
                else if (sql[i] == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    for (; i < sql.Length && sql[i] != '\n'; i++) m[i] = ' ';
                }
                else if (sql[i] == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int j = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    j = j < 0 ? sql.Length : j + 2;
                    for (; i < j; i++) m[i] = sql[i] == '\n' ? '\n' : ' ';
                    i--;
                }
            }
            return m.ToString();
        }
    }
}
