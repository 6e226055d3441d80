/*
 * Keeps a taxpayer register as a DES-encrypted XML file and a taxpayer client list as a
 * DES-encrypted text table, and mirrors the register's tax numbers and names into the shared
 * ClientConstant.Nsrlist table. Each method that changes the register follows the same cycle:
 * decrypt the file to the fixed temp path, load and edit it as an XmlDocument, save it back to
 * temp, delete the encrypted file, re-encrypt temp over it, then delete temp. Every operation uses
 * that one temp path, so two of these calls must not run at the same time. The register holds a
 * root element with UpdateTime, DCWJTIME and an Nsr element, which has one ChildNodes entry per
 * taxpayer.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using NSRClientGlobal;
using Obrabex.Library.IO;
using Obrabex.Library.Company;

namespace NSRClientCore
{
    /// <summary>
    /// Instance methods work on the register and share state through the static fields of
    /// ClientConstant; the two static methods at the end work only on the separate client file.
    /// </summary>
    public class NsrManage
    {
        /// <summary>
        /// 登录客户端的时候首先把Nsr.XML读出来，如果加载失败就返回false
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool LoadingNsr()
        {
            try
            {
                // A missing register counts as a failed load, so callers treat it the same as an
                // empty list.
                if (!File.Exists(ClientConstant.NsrRegFile))
                {
                    return false;
                }
                //先把文件解压到交换文件NsrRegTemp.XML里面
                CompanyDLL.DESDecryptFile(ClientConstant.NsrRegFile, ClientConstant.NsrRegFileTemp);

                //加载纳税人清单
                ClientConstant.Nsrlist = this.ReadNsrList();

                //删除交换文件
                File.Delete(ClientConstant.NsrRegFileTemp);

                // ReadNsrList returns null when the register has no Nsr element or that element
                // has no entries, so a register with no taxpayers also makes the load fail.
                if (ClientConstant.Nsrlist == null || ClientConstant.Nsrlist.Rows.Count == 0)
                    return false;

                return true;
            }
            catch (Exception)
            {
                // Any exception from decryption, XML parsing or file deletion is swallowed and
                // reported only as false.
                return false;
            }
        }

        /// <summary>
        /// 增加一个单位到纳税人清单的时候，在加密Nsr.xml中增加一个节点
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrmc"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddNsr(string nsrsbh, string nsrmc)
        {
            // When no list has been loaded yet, an empty table with the same two columns that
            // ReadNsrList builds is created, so the row added below has matching columns.
            if (ClientConstant.Nsrlist == null)
            {
                ClientConstant.Nsrlist = new System.Data.DataTable();
                ClientConstant.Nsrlist.Columns.Add(ClientConstant.nsrsbhcol); ClientConstant.Nsrlist.Columns.Add(ClientConstant.nsrmccol);
            }
            // CreatRegFile writes a skeleton register with an empty root, so the Nsr element is
            // then created by the branch below.
            if (!File.Exists(ClientConstant.NsrRegFile))
            {
                this.CreatRegFile();
            }

            //读取Nsr.XML
            string txt = string.Empty;
            // The encrypted bytes are read as text only to test whether the file is empty; an
            // empty file is replaced with a fresh skeleton before decryption.
            using (System.IO.FileStream fileStream = new FileStream(ClientConstant.NsrRegFile, FileMode.Open))
            {
                StreamReader sr = new StreamReader(fileStream);
                txt = sr.ReadToEnd();
            }
            if (string.IsNullOrEmpty(txt))
            {
                this.CreatRegFile();
            }

            //将信息添加到纳税人清单中
            DataRow newRow = ClientConstant.Nsrlist.NewRow();
            // The in-memory list gets the row whatever the XML step below decides.
            newRow[ClientConstant.nsrsbhcol] = nsrsbh; newRow[ClientConstant.nsrmccol] = nsrmc;
            ClientConstant.Nsrlist.Rows.Add(newRow);

            //先把文件解压到交换文件NsrRegTemp.XML里面
            CompanyDLL.DESDecryptFile(ClientConstant.NsrRegFile, ClientConstant.NsrRegFileTemp);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ClientConstant.NsrRegFileTemp);

            // The Nsr container is created lazily on the first add, with the new entry already
            // inside it.
            XmlNode NsrInfoNode = xmlDoc.DocumentElement.SelectSingleNode("Nsr");
            XmlElement xe, xeChild;
            if (NsrInfoNode == null)
            {
                xe = xmlDoc.CreateElement("Nsr");
                xeChild = this.CreateNsrNode(nsrsbh, nsrmc, xmlDoc);
                xe.AppendChild(xeChild);
                xmlDoc.DocumentElement.AppendChild(xe);
            }
            else
            {
                // A taxpayer whose Sbh already matches leaves the register unchanged and skips the
                // save and re-encrypt. Each entry must have an Sbh child, because the indexer
                // result is dereferenced directly.
                for (int i = 0; i < NsrInfoNode.ChildNodes.Count; i++)
                {
                    if (NsrInfoNode.ChildNodes[i]["Sbh"].InnerText == nsrsbh) return;
                }

                xeChild = this.CreateNsrNode(nsrsbh, nsrmc, xmlDoc);
                NsrInfoNode.AppendChild(xeChild);
            }
            // The edit is saved to temp first, and the encrypted original is deleted just before
            // it is rebuilt from temp.
            xmlDoc.Save(ClientConstant.NsrRegFileTemp);
            File.Delete(ClientConstant.NsrRegFile);

            //再把加密文件NsrRegTemp.XML加密到原文件NsrReg.XML里面
            Obrabex.Library.Company.CompanyDLL.DESEncryptFile(ClientConstant.NsrRegFileTemp, ClientConstant.NsrRegFile);

            //删除交换文件
            File.Delete(ClientConstant.NsrRegFileTemp);
        }

        /// <summary>
        /// 从纳税人清单删除纳税人的时候，在加密Nsr.xml中删除一个节点
        /// </summary>
        /// <param name="nsrsbh"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteNsr(string nsrsbh)
        {
            //如果纳税人清单不存在
            if (ClientConstant.Nsrlist == null)
            {
                // With no in-memory list, the register file is not touched either.
                return;
            }
            //如果纳税人清单存在
            else
            {
                //如果文件不存在
                if (!File.Exists(ClientConstant.NsrRegFile))
                {
                    return;
                }

                //使用Select方法查找符合条件的行，每个匹配的行都返回一个DataRow对象，然后用索引0再提取出这个DataRow，然后调用DataRow的Remove方法删除该行
                DataRow[] drs = ClientConstant.Nsrlist.Select(ClientConstant.nsrsbhcol + "='" + nsrsbh + "'");
                string nsrmc = string.Empty;
                // Select can match several rows, but only the first one is removed from the
                // in-memory list.
                if (drs != null && drs.Length > 0)
                {
                    nsrmc = drs[0][ClientConstant.nsrsbhcol].ToString();
                    ClientConstant.Nsrlist.Rows.Remove(drs[0]);
                }

                //先把文件解压到交换文件NsrRegTemp.XML里面
                Obrabex.Library.Company.CompanyDLL.DESDecryptFile(ClientConstant.NsrRegFile, ClientConstant.NsrRegFileTemp);

                //加载交换文件准备删除对应节点
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(ClientConstant.NsrRegFileTemp);
                // The XPath below picks the first ChildNodes entry whose Sbh child text equals the
                // given number, so at most one register entry is removed per call.
                XmlNode NsrInfoNode = xmlDoc.DocumentElement.SelectSingleNode("Nsr");
                if (NsrInfoNode != null && NsrInfoNode.ChildNodes.Count >= 0)
                {
                    XmlNode singleNode = NsrInfoNode.SelectSingleNode(@"ChildNodes[Sbh='" + nsrsbh + "'][1]");//查询条件
                    if (singleNode != null)
                        NsrInfoNode.RemoveChild(singleNode);
                }
                xmlDoc.Save(ClientConstant.NsrRegFileTemp);
                File.Delete(ClientConstant.NsrRegFile);

                //再把加密文件NsrRegTemp.XML加密到原文件NsrReg.XML里面
                Obrabex.Library.Company.CompanyDLL.DESEncryptFile(ClientConstant.NsrRegFileTemp, ClientConstant.NsrRegFile);

                //删除交换文件
                File.Delete(ClientConstant.NsrRegFileTemp);

                // The notification fires even when no row or node matched; the value passed is
                // then an empty string.
                MessageProcess.NotifyDeleteNsrEvent(nsrmc);
            }
        }

        /// <summary>
        /// 更新纳税人套餐信息
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="acttime"></param>
        /// <param name="creattime"></param>
        /// <param name="nsrPkgInfo"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateNsrPkgInfo(string nsrsbh, string acttime, string creattime, string commitTime, DataTable nsrPkgInfo)
        {
            // A missing register is left as is, and the package data is dropped.
            if (!File.Exists(ClientConstant.NsrRegFile))
            {
                return;
            }

            //先把文件解压到交换文件NsrRegTemp.XML里面
            Obrabex.Library.Company.CompanyDLL.DESDecryptFile(ClientConstant.NsrRegFile, ClientConstant.NsrRegFileTemp);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ClientConstant.NsrRegFileTemp);

            XmlNode NsrInfoNode = xmlDoc.DocumentElement.SelectSingleNode("Nsr");
            // With no entries there is nothing to update; the method returns before re-encrypting.
            if (NsrInfoNode == null || NsrInfoNode.ChildNodes.Count == 0)
            {
                return;
            }

            XmlNode NsrNode = null;
            // The first entry whose Sbh matches is the one updated, and later duplicates are not
            // touched.
            for (int i = 0; i < NsrInfoNode.ChildNodes.Count; i++)
            {
                if (NsrInfoNode.ChildNodes[i]["Sbh"].InnerText == nsrsbh)
                {
                    NsrNode = NsrInfoNode.ChildNodes[i]; break;
                }
            }
            if (NsrNode == null) return;
            // SetNodeText creates each of these three elements if it is missing, so entries
            // written before these fields existed still get updated.
            this.SetNodeText(NsrNode, "ActTime", acttime);
            this.SetNodeText(NsrNode, "CreatTime", creattime);
            this.SetNodeText(NsrNode, "UpdateDataTime", commitTime);
            XmlNode pkgInfoNode = NsrNode.SelectSingleNode("NsrPkgInfo");
            // The whole package list is cleared before it is rebuilt, so passing null or an empty
            // table leaves NsrPkgInfo empty. Entries made by CreateNsrNode always have this
            // element.
            pkgInfoNode.RemoveAll();
            if (nsrPkgInfo != null)
            {
                for (int i = 0; i < nsrPkgInfo.Rows.Count; i++)
                {
                    // Each package is wrapped in an element also named Sbh; its children take
                    // their values from the HP_ columns of the given table, and HP_HPGREMAINMONEY
                    // is stored as PKGREMAINMONEY.
                    XmlElement xeNsrPkgInfo = xmlDoc.CreateElement("Sbh");//Sbh
                    //套餐名称
                    XmlElement xeChild3 = xmlDoc.CreateElement("PKGMC");
                    xeChild3.InnerText = nsrPkgInfo.Rows[i]["HP_PKGMC"].ToString();
                    xeNsrPkgInfo.AppendChild(xeChild3);
                    //有效时间
                    XmlElement xeChild4 = xmlDoc.CreateElement("USEDATE");
                    xeChild4.InnerText = nsrPkgInfo.Rows[i]["HP_USEDATE"].ToString();
                    xeNsrPkgInfo.AppendChild(xeChild4);
                    //到期时间
                    XmlElement xeChild5 = xmlDoc.CreateElement("EXPTIME");
                    xeChild5.InnerText = nsrPkgInfo.Rows[i]["HP_EXPTIME"].ToString();
                    xeNsrPkgInfo.AppendChild(xeChild5);
                    //余额
                    XmlElement xeChild6 = xmlDoc.CreateElement("PKGREMAINMONEY");
                    xeChild6.InnerText = nsrPkgInfo.Rows[i]["HP_HPGREMAINMONEY"].ToString();
                    xeNsrPkgInfo.AppendChild(xeChild6);

                    pkgInfoNode.AppendChild(xeNsrPkgInfo);
                }
            }
            // The save and re-encrypt happen only when a matching entry was found.
            xmlDoc.Save(ClientConstant.NsrRegFileTemp);
            File.Delete(ClientConstant.NsrRegFile);
            //再把加密文件NsrRegTemp.XML加密到原文件NsrReg.XML里面
            Obrabex.Library.Company.CompanyDLL.DESEncryptFile(ClientConstant.NsrRegFileTemp, ClientConstant.NsrRegFile);
            //删除交换文件
            File.Delete(ClientConstant.NsrRegFileTemp);
        }

        /// <summary>
        /// 更新账号资料同步时间等节点信息
        /// </summary>
        /// <param name="nsrNode"></param>
        /// <param name="strSearch"></param>
        /// <param name="strValue"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetNodeText(XmlNode nsrNode, string strSearch, string strValue)
        {
            // Finds the first direct child with this name and creates it under the same owner
            // document when it is absent, so the caller never gets a missing-node failure.
            XmlNode xn1 = nsrNode.SelectSingleNode(strSearch);
            if (xn1 == null)
            {
                xn1 = nsrNode.OwnerDocument.CreateElement(strSearch);
                nsrNode.AppendChild(xn1);
            }
            // Setting InnerText replaces all existing content of the element with a single text
            // value.
            xn1.InnerText = strValue;
        }

        /// <summary>
        /// 同步Nsr注册文件中的同步时间，在增票登记流程中调用
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateTime(DateTime updateTime, string dcwjtime)
        {
            //如果文件不存在
            if (!File.Exists(ClientConstant.NsrRegFile))
                return;

            //先把文件解压到交换文件NsrRegTemp.XML里面
            Obrabex.Library.Company.CompanyDLL.DESDecryptFile(ClientConstant.NsrRegFile, ClientConstant.NsrRegFileTemp);

            //加载交换文件
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ClientConstant.NsrRegFileTemp);

            // Both timestamps live directly under the root, not inside a taxpayer entry; the time
            // is written with a 24-hour clock, seconds included, in year-month-day order.
            XmlNode UpdateTimeNode = xmlDoc.DocumentElement.SelectSingleNode("UpdateTime");
            if (UpdateTimeNode != null)
                UpdateTimeNode.InnerText = updateTime.ToString("yyyy-MM-dd HH:mm:ss");
            else
            {
                XmlElement newNode = xmlDoc.CreateElement("", "UpdateTime", "");
                newNode.InnerText = updateTime.ToString("yyyy-MM-dd HH:mm:ss");
                xmlDoc.DocumentElement.AppendChild(newNode);
            }

            // The DCWJTIME string is stored exactly as passed and is not parsed or formatted.
            XmlNode dcwjtimeNode = xmlDoc.DocumentElement.SelectSingleNode("DCWJTIME");
            if (dcwjtimeNode != null) dcwjtimeNode.InnerText = dcwjtime;
            else
            {
                XmlElement newNode = xmlDoc.CreateElement("", "DCWJTIME", "");
                newNode.InnerText = dcwjtime;
                xmlDoc.DocumentElement.AppendChild(newNode);
            }

            xmlDoc.Save(ClientConstant.NsrRegFileTemp);
            File.Delete(ClientConstant.NsrRegFile);

            //再把加密文件NsrRegTemp.XML加密到原文件NsrReg.XML里面
            Obrabex.Library.Company.CompanyDLL.DESEncryptFile(ClientConstant.NsrRegFileTemp, ClientConstant.NsrRegFile);

            //删除交换文件
            File.Delete(ClientConstant.NsrRegFileTemp);
        }

        /// <summary>
        /// 新增一个节点
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XmlElement CreateNsrNode(string nsrsbh, string nsrmc, XmlDocument xmlDoc)
        {
            // Builds an empty entry with a fixed order of children: tax number and name are filled
            // in, and AzTime, ActTime, CreatTime, UpdateDataTime and NsrPkgInfo start empty. The
            // XmlElement is created by the given document but not attached; the caller appends it.
            XmlElement xeNsr = xmlDoc.CreateElement("ChildNodes");//Nsr节点
            XmlElement xeChild1 = xmlDoc.CreateElement("Sbh");//税号
            xeChild1.InnerText = nsrsbh;
            xeNsr.AppendChild(xeChild1);
            //名称
            XmlElement xeChild2 = xmlDoc.CreateElement("Mc");
            xeChild2.InnerText = nsrmc;
            xeNsr.AppendChild(xeChild2);
            //安装时间
            XmlElement xeChild5 = xmlDoc.CreateElement("AzTime");
            xeNsr.AppendChild(xeChild5);
            //激活时间
            XmlElement xeChild3 = xmlDoc.CreateElement("ActTime");
            xeNsr.AppendChild(xeChild3);
            //创建时间
            XmlElement xeChild4 = xmlDoc.CreateElement("CreatTime");
            xeNsr.AppendChild(xeChild4);
            //提交时间
            XmlElement xeChild6 = xmlDoc.CreateElement("UpdateDataTime");
            xeNsr.AppendChild(xeChild6);
            //单位套餐信息I
            XmlElement xeChild7 = xmlDoc.CreateElement("NsrPkgInfo");
            xeNsr.AppendChild(xeChild7);
            return xeNsr;
        }

        /// <summary>
        /// 检查账号是否已经登记
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="message"></param>
        /// <param name="actime"></param>
        /// <param name="creattime"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CheckNsrInfo(string nsrsbh, ref string message, ref string actime, ref string creattime, ref string commitTime, ref System.Data.DataTable dtPkgInfo)
        {
            //如果纳税人识别号存在
            bool isFind = ServerCommunication.ServiceHelper.GetTAXPAYEREXPIREService(nsrsbh, ref dtPkgInfo, ref actime, ref creattime, ref commitTime, ref message);
            // The service call fills the ref parameters; a false result or an empty package table
            // means the taxpayer is not registered.
            if (!isFind) return false;
            if (dtPkgInfo == null || dtPkgInfo.Rows.Count == 0)
            {
                return false;
            }
            // Returns true only if at least one package row has HP_USEDATE different from
            // HP_HPGREMAINMONEY. For example, a row with "30" and "0" gives true, while a single
            // row with "0" in both gives false.
            DataRow[] drs = dtPkgInfo.Select("HP_USEDATE <> HP_HPGREMAINMONEY");
            if (drs.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 创建纳税人清单和查询凭证加密文件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CreatRegFile()
        {
            #region 每次创建之前卸载之前的信息

            // Both the serial number file and the list file are deleted here too, although this
            // class does not write them again, so calling this also wipes those files.
            if (File.Exists(ClientConstant.NsrSerialNumberFile))
                File.Delete(ClientConstant.NsrSerialNumberFile);

            if (File.Exists(ClientConstant.NsrListFile))
                File.Delete(ClientConstant.NsrListFile);

            if (File.Exists(ClientConstant.NsrRegFile))
                File.Delete(ClientConstant.NsrRegFile);

            if (File.Exists(ClientConstant.NsrRegFileTemp))
                File.Delete(ClientConstant.NsrRegFileTemp);

            #endregion

            XmlDocument xmlDoc = new XmlDocument();

            //创建类型声明节点
            XmlNode newNode = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(newNode);

            //创建根节点
            XmlElement gyNsrManage = xmlDoc.CreateElement("", "NsrManage", "");
            // The root is named NsrManage; later methods reach it only through DocumentElement, so
            // they do not depend on this name.
            xmlDoc.AppendChild(gyNsrManage);

            XmlElement UpdateTimeElement = xmlDoc.CreateElement("", "UpdateTime", "");
            gyNsrManage.AppendChild(UpdateTimeElement);

            XmlElement dcwjtimeElement = xmlDoc.CreateElement("", "DCWJTIME", "");
            gyNsrManage.AppendChild(dcwjtimeElement);

            // The skeleton goes through the same temp-then-encrypt path as edits, so the register
            // on disk is always encrypted.
            xmlDoc.Save(ClientConstant.NsrRegFileTemp);

            //再把加密文件NsrRegTemp.XML加密到原文件NsrReg.XML里面
            Obrabex.Library.Company.CompanyDLL.DESEncryptFile(ClientConstant.NsrRegFileTemp, ClientConstant.NsrRegFile);

            //删除交换文件
            File.Delete(ClientConstant.NsrRegFileTemp);
        }

        /// <summary>
        /// 读取纳税人清单
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable ReadNsrList()
        {
            // Returns null rather than an empty table when the file is missing or has no entries,
            // and LoadingNsr treats both the same way.
            if (File.Exists(ClientConstant.NsrRegFile))
            {
                CompanyDLL.DESDecryptFile(ClientConstant.NsrRegFile, ClientConstant.NsrRegFileTemp);

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(ClientConstant.NsrRegFileTemp);
                XmlNode NsrInfoNode = xmlDoc.DocumentElement.SelectSingleNode("Nsr");

                // The temp file is deleted on this early return as well as after a normal read.
                if (NsrInfoNode == null || NsrInfoNode.ChildNodes.Count == 0)
                {
                    File.Delete(ClientConstant.NsrRegFileTemp);
                    return null;
                }
                //添加列表
                DataTable dt = new DataTable();
                dt.Columns.Add(ClientConstant.nsrsbhcol); dt.Columns.Add(ClientConstant.nsrmccol);
                // Missing Sbh or Mc children become empty strings through GetNodeText, so every
                // entry yields one row.
                for (int i = 0; i < NsrInfoNode.ChildNodes.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr[ClientConstant.nsrsbhcol] = this.GetNodeText(NsrInfoNode.ChildNodes[i], "Sbh");
                    dr[ClientConstant.nsrmccol] = this.GetNodeText(NsrInfoNode.ChildNodes[i], "Mc");
                    dt.Rows.Add(dr);
                }
                File.Delete(ClientConstant.NsrRegFileTemp);
                return dt;
            }
            else return null;
        }

        /// <summary>
        /// 读取纳税人套餐信息
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable ReadNsrPkgInfo(string nsrsbh)
        {
            if (!File.Exists(ClientConstant.NsrRegFile))
            {
                return null;
            }
            Obrabex.Library.Company.CompanyDLL.DESDecryptFile(ClientConstant.NsrRegFile, ClientConstant.NsrRegFileTemp);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ClientConstant.NsrRegFileTemp);
            XmlNode NsrInfoNode = xmlDoc.DocumentElement.SelectSingleNode("Nsr");

            // Besides null for no file or no entries, null is also returned when the tax number
            // has no entry or the entry has no NsrPkgInfo element.
            if (NsrInfoNode == null || NsrInfoNode.ChildNodes.Count == 0)
            {
                return null;
            }
            XmlNode NsrNode = null;
            for (int i = 0; i < NsrInfoNode.ChildNodes.Count; i++)
            {
                if (NsrInfoNode.ChildNodes[i]["Sbh"].InnerText == nsrsbh)
                {
                    NsrNode = NsrInfoNode.ChildNodes[i]; break;
                }
            }
            if (NsrNode == null) return null;
            XmlNode pkgInfoNode = NsrNode.SelectSingleNode("NsrPkgInfo");
            if (pkgInfoNode == null) return null;
            //添加列表
            DataTable dt = new DataTable();
            // The columns match those that UpdateNsrPkgInfo reads and CheckNsrInfo filters on, so
            // the table can be passed back to them; EXPTIME is not read back.
            dt.Columns.Add("HP_PKGMC"); dt.Columns.Add("HP_USEDATE"); dt.Columns.Add("HP_HPGREMAINMONEY");
            for (int i = 0; i < pkgInfoNode.ChildNodes.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["HP_PKGMC"] = this.GetNodeText(pkgInfoNode.ChildNodes[i], "PKGMC");
                dr["HP_USEDATE"] = this.GetNodeText(pkgInfoNode.ChildNodes[i], "USEDATE");
                dr["HP_HPGREMAINMONEY"] = this.GetNodeText(pkgInfoNode.ChildNodes[i], "PKGREMAINMONEY");
                dt.Rows.Add(dr);
            }

            File.Delete(ClientConstant.NsrRegFileTemp);

            return dt;
        }

        /// <summary>
        /// 根据结点名称读取值
        /// </summary>
        /// <param name="nsrNode"></param>
        /// <param name="strSearch"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetNodeText(XmlNode nsrNode, string strSearch)
        {
            // Returns an empty string when the child is absent, so callers never see null.
            XmlNode xn1 = nsrNode.SelectSingleNode(strSearch);
            if (xn1 == null) return string.Empty;
            return xn1.InnerText;
        }

        /// <summary>
        /// 加载纳税人客户信息，传入纳税人识别号
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Data.DataRow LoadingNsrClientInfo(ref int result, string nsrsbh)
        {
            try
            {
                // Result codes are 0 when the tax number is found, -1 when the file is missing or
                // has no matching row, and -2 when anything throws.
                if (!File.Exists(ClientConstant.NsrClientFile))
                {
                    result = -1; return null;
                }
                CompanyDLL.DESDecryptFile(ClientConstant.NsrClientFile, ClientConstant.NsrClientFileTemp);

                // The decrypted text is parsed into a table and the plain copy is deleted at once,
                // before the search.
                DataTable nsrlist = Obrabex.Library.IO.DataTableOptions.ReadTxtToDataTable(ClientConstant.NsrClientFileTemp);
                File.Delete(ClientConstant.NsrClientFileTemp);
                // The first row whose sbh matches is returned; the comparison is exact and
                // case-sensitive.
                for (int i = 0; i < nsrlist.Rows.Count; i++)
                {
                    if (nsrlist.Rows[i]["sbh"].ToString() == nsrsbh)
                    {
                        result = 0;
                        return nsrlist.Rows[i];
                    }
                }
                result = -1; return null;
            }
            catch (Exception)
            {
                result = -2; return null;
            }
        }

        /// <summary>
        /// 增加纳税人客户信息
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrmc"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AddNsrClientInfo(string nsrsbh, string nsrmc, string username, string password)
        {
            DataTable nsrlist = new DataTable();
            // A missing file starts a new table with the four columns sbh, mc, username and
            // password; otherwise the existing table is loaded, and both paths append one row.
            if (!File.Exists(ClientConstant.NsrClientFile))
            {
                nsrlist.Columns.Add("sbh");
                nsrlist.Columns.Add("mc");
                nsrlist.Columns.Add("username");
                nsrlist.Columns.Add("password");
                DataRow dr = nsrlist.NewRow();
                dr["sbh"] = nsrsbh;
                dr["mc"] = nsrmc;
                dr["username"] = username;
                dr["password"] = password;
                nsrlist.Rows.Add(dr);
                // The temp file is created empty and closed before WriteDataTableToTxt fills it.
                System.IO.File.Create(ClientConstant.NsrClientFileTemp).Close();
                Obrabex.Library.IO.DataTableOptions.WriteDataTableToTxt(nsrlist, ClientConstant.NsrClientFileTemp);
                // Deleting a file that does not exist does not throw, so this is harmless on the
                // first-file path.
                File.Delete(ClientConstant.NsrClientFile);
                CompanyDLL.DESEncryptFile(ClientConstant.NsrClientFileTemp, ClientConstant.NsrClientFile);
                File.Delete(ClientConstant.NsrClientFileTemp);
            }
            else
            {
                CompanyDLL.DESDecryptFile(ClientConstant.NsrClientFile, ClientConstant.NsrClientFileTemp);

                // The plain copy is deleted straight after parsing, and a new one is written
                // below. Rows are appended without checking for an existing sbh, so the same tax
                // number can appear more than once, and lookups return the first one.
                nsrlist = Obrabex.Library.IO.DataTableOptions.ReadTxtToDataTable(ClientConstant.NsrClientFileTemp);
                File.Delete(ClientConstant.NsrClientFileTemp);
                DataRow dr = nsrlist.NewRow();
                dr["sbh"] = nsrsbh;
                dr["mc"] = nsrmc;
                dr["username"] = username;
                dr["password"] = password;
                nsrlist.Rows.Add(dr);
                System.IO.File.Create(ClientConstant.NsrClientFileTemp).Close();
                Obrabex.Library.IO.DataTableOptions.WriteDataTableToTxt(nsrlist, ClientConstant.NsrClientFileTemp);
                File.Delete(ClientConstant.NsrClientFile);
                CompanyDLL.DESEncryptFile(ClientConstant.NsrClientFileTemp, ClientConstant.NsrClientFile);
                File.Delete(ClientConstant.NsrClientFileTemp);

            }
        }
    }
}
