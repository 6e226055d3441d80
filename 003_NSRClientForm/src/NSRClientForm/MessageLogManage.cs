/*
 * Builds service lists and chat content from a SQLite chat-log store. GetServiceList copies
 * service rows into a fresh two-column table and removes duplicates, and GetChatContent pairs a
 * chat string with its picture positions.
 */
#region

using System;
using System.Data;
using TCAssDal;
using TCAssIDal;
using IMModule;

#endregion

namespace NSRClientForm
{
    public class MessageLogManage
    {
        public TCAssIDal.IChatLogDal dal;

        public MessageLogManage()
        {
            // The store is chosen at construction, but the field is public, so callers can swap it
            // afterwards.
            dal = new TCAssDal.SQLiteDal.ChatLogDal();
        }

        public System.Data.DataTable GetServiceList(string userid, string starttime, string endtime)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("serviceid", Type.GetType("System.String"));
            dt.Columns.Add("servicename", Type.GetType("System.String"));

            // If the store returns null, the loop is skipped and an empty two-column table comes
            // back.
            DataTable dt2 = dal.SearchServices(userid, starttime, endtime);

            if (dt2 != null)
            {
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    dt.Rows.Add(new object[] { dt2.Rows[i]["SERVICE_ID"].ToString(), dt2.Rows[i]["SERVICE_NAME"].ToString() });
                }
            }

            // Passing true drops repeated rows, so two identical (id, name) rows become one.
            return dt.DefaultView.ToTable(true, "serviceid", "servicename");
        }

        public ChatContent GetChatContent(string chatstr, DataTable picinfo)
        {
            ChatContent cc = new ChatContent();
            cc.chatstr = chatstr;

            for (int i = 0; i < picinfo.Rows.Count; i++)
            {
                // int.Parse throws on a non-numeric DATA_POS, and "as string" yields null when
                // DATA_OFFSET is not a string, such as DBNull.
                cc.pic.Add(int.Parse(picinfo.Rows[i]["DATA_POS"].ToString()), picinfo.Rows[i]["DATA_OFFSET"] as string);
            }
            return cc;
        }
    }
}
