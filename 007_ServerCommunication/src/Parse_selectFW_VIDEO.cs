/*
 * Turns a reply document into a DataTable: each business_rerurn element under
 * body/data/business_content becomes one row, and each of its child elements becomes a column
 * named after that element. The columns come from the first record only, so later records must use
 * those same child names or the row indexer throws. With no records, ParseResult stays null and
 * the call still returns true.
 */
using System.Xml;
using System.Data;

namespace ServerCommunication
{
    public class Parse_selectFW_VIDEO:IParse
    {

        #region IParse 成员

        public object ParseResult
        {
            get ;
            set ;
        }

        public bool ParseXml(string backinfo)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(backinfo);
            XmlElement root = doc.DocumentElement;
            XmlNodeList node = root.SelectNodes("body/data/business_content/business_rerurn");

            DataTable dataTable = null;

            for (int i = 0; i < node.Count; i++)
            {
                if (i == 0)
                {
                    // The table is built from the first record inside the loop, so an empty reply
                    // never creates one.
                    dataTable = CreatParseTable(node[0]);
                }
                DataRow row = dataTable.NewRow();

                foreach (XmlNode item in node[i].ChildNodes)
                {
                    row[item.Name] = GetNodeValue(node[i], item.Name);
                }

                dataTable.Rows.Add(row);
            }

            this.ParseResult = dataTable;

            return true;
        }

        private DataTable CreatParseTable(XmlNode info)
        {
            DataTable dataTable = new DataTable();

            foreach (XmlNode item in info.ChildNodes)
            {
                dataTable.Columns.Add(item.Name);
            }

            return dataTable;
        }

        private string GetNodeValue(XmlNode node, string nodeName)
        {
            XmlNode temp = node.SelectSingleNode(nodeName);
            if (temp != null)
            {
                return temp.InnerText;
            }
            return string.Empty;
        }

        #endregion
    }
}
