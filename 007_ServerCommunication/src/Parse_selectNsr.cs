/*
 * Turns a taxpayer package response into a DataTable plus three date strings. It reads CODE, MSG
 * and an optional NSR_INFO block from business_rerurn. When CODE is 1, each PKG_LIST element
 * becomes one row. The row's columns are the eight fixed ones plus every other child element name
 * found. Any other CODE stores MSG in ParseResult and returns false.
 */
using System.Collections.Generic;
using System.Xml;
using System.Data;

namespace ServerCommunication
{
    /// <summary>
    /// Parse_selectNsr
    /// </summary>
    public class Parse_selectNsr : IParse
    {
        private object _parseResult = null;
        public object ParseResult
        {
            get { return _parseResult; }
            set { _parseResult = value; }
        }
        public bool ParseXml(string backinfo)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(backinfo);

            XmlElement rootElement = doc.DocumentElement;
            XmlNode businessReturn = rootElement.SelectSingleNode("body/data/business_content/business_rerurn");
            string code = ParseHelper.GetElementValue(businessReturn, "CODE");
            XmlNode nsrInfo = businessReturn.SelectSingleNode("NSR_INFO");
            string commitDate=string.Empty;
            string actDate=string.Empty;
            string createDate=string.Empty;
            // Without NSR_INFO, the three dates stay empty strings rather than null, and they
            // still go into the result list.
            if (nsrInfo != null)
            {
                commitDate = ParseHelper.GetElementValue(nsrInfo, "COMMIT_DATE");
                actDate = ParseHelper.GetElementValue(nsrInfo, "ACT_DATE");
                createDate = ParseHelper.GetElementValue(nsrInfo, "CREATE_DATE");
            }
            string msg = ParseHelper.GetElementValue(businessReturn, "MSG");

            // Only the exact string 1 counts as success; any other CODE, including an empty one,
            // takes the MSG branch.
            if (code == "1")
            {
                // With no PKG_LIST elements, the table keeps its eight columns and no rows, and
                // the method still returns true.
                XmlNodeList pkgList = businessReturn.SelectNodes("PKG_LIST");
                DataTable dt = CreatReturnTable();

                if (pkgList != null)
                {
                    for (int i = 0; i < pkgList.Count; i++)
                    {
                        //调用方读取的其它列（NSRSBH、CYBZ、isvalid、pkglevel、Level、LastDate、ZTMC、ZTDM、HP_*等）按PKG_LIST的子节点名带回
                        foreach (XmlNode node in pkgList[i].SelectNodes("*"))
                            if (!dt.Columns.Contains(node.Name))
                                dt.Columns.Add(node.Name);
                        // New columns are added before NewRow, so this row can hold every child
                        // name of its element. Rows added earlier get DBNull in columns first seen
                        // later. For example, if only the second PKG_LIST has a LastDate child,
                        // row 0 holds DBNull there.
                        DataRow dr = dt.NewRow();
                        foreach (XmlNode node in pkgList[i].SelectNodes("*"))
                            dr[node.Name] = node.InnerText;
                        // The eight fixed columns are written again through ParseHelper. This
                        // replaces the raw InnerText copied above for children of the same name.
                        dr["EXPIRE_FLAG"] = ParseHelper.GetElementValue(pkgList[i], "EXPIRE_FLAG");
                        dr["ID"] = ParseHelper.GetElementValue(pkgList[i], "ID");
                        dr["PKG_CREATE_DATE"] = ParseHelper.GetElementValue(pkgList[i], "PKG_CREATE_DATE");
                        dr["PKG_EXPIRE_DATE"] = ParseHelper.GetElementValue(pkgList[i], "PKG_EXPIRE_DATE");
                        dr["PKG_ID"] = ParseHelper.GetElementValue(pkgList[i], "PKG_ID");
                        dr["PKG_NAME"] = ParseHelper.GetElementValue(pkgList[i], "PKG_NAME");
                        dr["TAXPAYER_ID"] = ParseHelper.GetElementValue(pkgList[i], "TAXPAYER_ID");
                        dr["TAXPAYER_NAME"] = ParseHelper.GetElementValue(pkgList[i], "TAXPAYER_NAME");
                        dt.Rows.Add(dr);
                    }
                }
                // Position is the only key in this list. Index 0 is the table, followed by
                // ACT_DATE, CREATE_DATE and COMMIT_DATE; this differs from the order in which the
                // dates were read.
                List<object> li = new List<object>();
                li.Add(dt);
                li.Add(actDate);
                li.Add(createDate);
                li.Add(commitDate);
                ParseResult = li;
                return true;
            }
            else
            {
                ParseResult = msg;
                return false;
            }
        }
        /// <summary>
        /// Each call gets a fresh table, so columns found in one response never carry over to the
        /// next. Columns added by name alone are of type string.
        /// </summary>
        private DataTable CreatReturnTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("EXPIRE_FLAG");
            dt.Columns.Add("ID");
            dt.Columns.Add("PKG_CREATE_DATE");
            dt.Columns.Add("PKG_EXPIRE_DATE");
            dt.Columns.Add("PKG_ID");
            dt.Columns.Add("PKG_NAME");
            dt.Columns.Add("TAXPAYER_ID");
            dt.Columns.Add("TAXPAYER_NAME");
            return dt;
        }
    }
}
