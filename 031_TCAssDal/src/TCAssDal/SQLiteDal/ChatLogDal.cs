/*
 * Keeps chat messages and their embedded pictures in two SQLite tables inside ChatLog.db in the
 * application folder, creating the tables on construction if they are missing. Writes use INSERT
 * OR REPLACE, so a repeated ID overwrites the earlier row. Queries build a WHERE clause from
 * optional filters, adding a condition and a parameter only for non-empty values. Dates are
 * compared by day: both the stored SENDTIME and the given bound are stripped of '-', ' ' and ':'
 * and cut to their first 8 characters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Obrabex.Frame.SQLiteDal;
using TCAssIDal;

namespace TCAssDal.SQLiteDal
{
    /// <summary>
    /// 本地聊天记录（程序目录下的SQLite文件ChatLog.db）
    /// </summary>
    public class ChatLogDal : IChatLogDal
    {
        #region 变量
        /// <summary>
        /// 数据库文件
        /// </summary>
        public static string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ChatLog.db");

        /// <summary>
        /// 时间比较用的纯数字形式（去掉-、空格、:），取前8位即日期
        /// </summary>
        private const string DayOfSendTime = "substr(replace(replace(replace(SENDTIME,'-',''),' ',''),':',''),1,8)";

        private readonly SQLiteBaseOperate db;
        #endregion

        public ChatLogDal()
        {
            db = new SQLiteBaseOperate(DbFile, "");
            // Every column is TEXT, including SENDTIME, so ordering and comparisons on it are
            // textual. They follow time order only when all times are written in the same
            // fixed-width format, such as yyyy-MM-dd HH:mm:ss.
            db.SingleCommand("CREATE TABLE IF NOT EXISTS CHAT_LOG (ID TEXT PRIMARY KEY, SESSION_ID TEXT, NSRSBH TEXT, NSRMC TEXT, SERVICE_ID TEXT, SERVICE_NAME TEXT, SENDTIME TEXT, CONTENT TEXT, SENDER TEXT)");
            db.SingleCommand("CREATE TABLE IF NOT EXISTS CHAT_PIC (ID TEXT PRIMARY KEY, SESSION_ID TEXT, DATA_POS TEXT, DATA_OFFSET TEXT, MESSAGE_ID TEXT)");
        }

        #region 写入
        public void InsertChatLog(string id, string sessionId, string nsrsbh, string nsrmc, string serviceId, string serviceName, string time, string content, string sender)
        {
            // Values are passed as parameters, and a null value is stored as NULL (see Params).
            db.SingleCommand("INSERT OR REPLACE INTO CHAT_LOG (ID, SESSION_ID, NSRSBH, NSRMC, SERVICE_ID, SERVICE_NAME, SENDTIME, CONTENT, SENDER) VALUES (@id, @sid, @nsrsbh, @nsrmc, @fwid, @fwmc, @time, @content, @sender)",
                Params("@id", id, "@sid", sessionId, "@nsrsbh", nsrsbh, "@nsrmc", nsrmc, "@fwid", serviceId, "@fwmc", serviceName, "@time", time, "@content", content, "@sender", sender));
        }

        public void InserChatPic(string id, string sessionId, string pos, string data, string messageId)
        {
            // The picture's position goes into DATA_POS and its data into DATA_OFFSET.
            // SearchChatPic reads both columns back under those names.
            db.SingleCommand("INSERT OR REPLACE INTO CHAT_PIC (ID, SESSION_ID, DATA_POS, DATA_OFFSET, MESSAGE_ID) VALUES (@id, @sid, @pos, @data, @mid)",
                Params("@id", id, "@sid", sessionId, "@pos", pos, "@data", data, "@mid", messageId));
        }
        #endregion

        #region 查询
        public DataTable SearchServices(string userid, string start, string end)
        {
            Dictionary<string, string> ps = new Dictionary<string, string>();
            // Starting with "1 = 1" lets every Condition simply append " AND …". With no filters,
            // every row matches.
            string where = "1 = 1";
            where += Condition(ps, "NSRSBH = @nsrsbh", "@nsrsbh", userid);
            where += Condition(ps, DayOfSendTime + " >= @start", "@start", Day(start));
            where += Condition(ps, DayOfSendTime + " <= @end", "@end", Day(end));
            // userid filters on NSRSBH. Grouping gives one row per service, carrying the time of
            // its latest message in the range.
            return db.Select("CHAT_LOG", "SERVICE_ID, SERVICE_NAME, MAX(SENDTIME) AS SENDTIME", where + " GROUP BY SERVICE_ID, SERVICE_NAME", ps, "MAX(SENDTIME)");
        }

        public DataTable SearchChatLog(string sessionId, string nsrsbh, string nsrmc, string serviceId, string serviceName, string start, string end, string keyword)
        {
            Dictionary<string, string> ps = new Dictionary<string, string>();
            string where = "1 = 1";
            where += Condition(ps, "SESSION_ID = @sid", "@sid", sessionId);
            where += Condition(ps, "NSRSBH = @nsrsbh", "@nsrsbh", nsrsbh);
            where += Condition(ps, "NSRMC = @nsrmc", "@nsrmc", nsrmc);
            where += Condition(ps, "SERVICE_ID = @fwid", "@fwid", serviceId);
            where += Condition(ps, "SERVICE_NAME = @fwmc", "@fwmc", serviceName);
            where += Condition(ps, DayOfSendTime + " >= @start", "@start", Day(start));
            where += Condition(ps, DayOfSendTime + " <= @end", "@end", Day(end));
            where += Condition(ps, "CONTENT LIKE @key", "@key", string.IsNullOrEmpty(keyword) ? keyword : "%" + keyword + "%");
            // The aliases are the column names that callers of IChatLogDal read: messageId,
            // content, st_name and sendtime.
            return db.Select("CHAT_LOG", "ID AS messageId, CONTENT AS content, SENDER AS st_name, SENDTIME AS sendtime", where, ps, "SENDTIME, ID");
        }

        public DataTable SearchChatPic(string messageId)
        {
            Dictionary<string, string> ps = new Dictionary<string, string>();
            ps.Add("@mid", messageId);
            // DATA_POS is text, so the cast sorts positions numerically. Without it, "10" would
            // sort before "9".
            return db.Select("CHAT_PIC", "DATA_POS, DATA_OFFSET", "MESSAGE_ID = @mid", ps, "CAST(DATA_POS AS INTEGER)");
        }
        #endregion

        #region 辅助
        /// <summary>
        /// Returns an empty string and adds no parameter for a null or empty value. Each query uses
        /// a given parameter name only once, since Dictionary.Add throws on a duplicate key.
        /// </summary>
        private static string Condition(Dictionary<string, string> ps, string condition, string name, string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            ps.Add(name, value);
            return " AND " + condition;
        }

        /// <summary>
        /// Null or empty is returned as is so the condition is skipped. "yyyy-MM-dd HH:mm:ss"
        /// becomes "yyyyMMddHHmmss" and is cut to "yyyyMMdd". A value with 8 characters or fewer
        /// after stripping is kept whole.
        /// </summary>
        private static string Day(string date)
        {
            if (string.IsNullOrEmpty(date))
                return date;
            string digits = date.Replace("-", "").Replace(" ", "").Replace(":", "");
            return digits.Length > 8 ? digits.Substring(0, 8) : digits;
        }

        /// <summary>
        /// Takes name/value pairs in order. An odd trailing name is dropped by the integer
        /// division.
        /// </summary>
        private static SQLiteParameter[] Params(params string[] nameValues)
        {
            SQLiteParameter[] ps = new SQLiteParameter[nameValues.Length / 2];
            for (int i = 0; i < ps.Length; i++)
                ps[i] = new SQLiteParameter(nameValues[2 * i], (object)nameValues[2 * i + 1] ?? DBNull.Value);
            return ps;
        }
        #endregion
    }
}
