namespace NSRClientForm
{
    partial class MessageLog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageLog));
            this.txtKey = new Obrabex.Library.Control.TextBoxExt();
            this.panMain = new System.Windows.Forms.Panel();
            this.panLine = new System.Windows.Forms.Panel();
            this.panRight = new System.Windows.Forms.Panel();
            this.txtChat = new ControlLibrary.Controls.ChatBox();
            this.pPage = new System.Windows.Forms.Panel();
            this.pageBar1 = new ControlLibrary.Controls.Page.LittlePageBar();
            this.pMsg = new System.Windows.Forms.Panel();
            this.flpSearch = new System.Windows.Forms.FlowLayoutPanel();
            this.searchButton = new Obrabex.Library.Control.ButtonExt();
            this.cb_date = new SessionList.ComboBoxEx();
            this.lblChat = new System.Windows.Forms.Label();
            this.panLeft = new System.Windows.Forms.Panel();
            this.dgHisSvr = new Obrabex.Library.Control.DataGridView.DataGridViewEx();
            this.LSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblService = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panTitle = new System.Windows.Forms.Panel();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picMax = new System.Windows.Forms.PictureBox();
            this.picTs = new System.Windows.Forms.PictureBox();
            this.picMove = new System.Windows.Forms.PictureBox();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.panMain.SuspendLayout();
            this.panRight.SuspendLayout();
            this.pPage.SuspendLayout();
            this.pMsg.SuspendLayout();
            this.flpSearch.SuspendLayout();
            this.panLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHisSvr)).BeginInit();
            this.panel5.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.flpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // txtKey
            // 
            this.txtKey.BorderColor = System.Drawing.Color.FromArgb(166, 208, 226);
            this.txtKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKey.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKey.Location = new System.Drawing.Point(161, 5);
            this.txtKey.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.txtKey.Name = "txtKey";
            this.txtKey.Radius = 3;
            this.txtKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKey.ShadowColor = System.Drawing.Color.FromArgb(175, 212, 228);
            this.txtKey.Size = new System.Drawing.Size(100, 22);
            this.txtKey.TabIndex = 0;
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.panLine);
            this.panMain.Controls.Add(this.panRight);
            this.panMain.Controls.Add(this.panLeft);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(0, 83, 0, 0);
            this.panMain.Size = new System.Drawing.Size(890, 561);
            this.panMain.TabIndex = 1;
            // 
            // panLine
            // 
            this.panLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLine.Location = new System.Drawing.Point(242, 83);
            this.panLine.Name = "panLine";
            this.panLine.Size = new System.Drawing.Size(1, 478);
            this.panLine.TabIndex = 2;
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.txtChat);
            this.panRight.Controls.Add(this.pPage);
            this.panRight.Controls.Add(this.pMsg);
            this.panRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRight.Location = new System.Drawing.Point(242, 83);
            this.panRight.Name = "panRight";
            this.panRight.Size = new System.Drawing.Size(648, 478);
            this.panRight.TabIndex = 1;
            // 
            // txtChat
            // 
            this.txtChat.BackColor = System.Drawing.Color.FromArgb(231, 238, 248);
            this.txtChat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChat.ContextMenuMode = ControlLibrary.Controls.ChatBoxContextMenuMode.None;
            this.txtChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChat.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtChat.Location = new System.Drawing.Point(0, 31);
            this.txtChat.Name = "txtChat";
            this.txtChat.PopoutImageWhenDoubleClick = true;
            this.txtChat.ReadOnly = true;
            this.txtChat.Size = new System.Drawing.Size(648, 425);
            this.txtChat.TabIndex = 2;
            this.txtChat.Text = "";
            // 
            // pPage
            // 
            this.pPage.Controls.Add(this.pageBar1);
            this.pPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPage.Location = new System.Drawing.Point(0, 456);
            this.pPage.Margin = new System.Windows.Forms.Padding(0);
            this.pPage.Name = "pPage";
            this.pPage.Size = new System.Drawing.Size(648, 22);
            this.pPage.TabIndex = 1;
            // 
            // pageBar1
            // 
            this.pageBar1.CurPage = 1;
            this.pageBar1.DataControl = null;
            this.pageBar1.DataSource = null;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pageBar1.Location = new System.Drawing.Point(533, 0);
            this.pageBar1.Margin = new System.Windows.Forms.Padding(0);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageSize = 15;
            this.pageBar1.Size = new System.Drawing.Size(115, 22);
            this.pageBar1.TabIndex = 0;
            // 
            // pMsg
            // 
            this.pMsg.Controls.Add(this.flpSearch);
            this.pMsg.Controls.Add(this.lblChat);
            this.pMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMsg.Location = new System.Drawing.Point(0, 0);
            this.pMsg.Name = "pMsg";
            this.pMsg.Size = new System.Drawing.Size(648, 31);
            this.pMsg.TabIndex = 0;
            // 
            // flpSearch
            // 
            this.flpSearch.Controls.Add(this.searchButton);
            this.flpSearch.Controls.Add(this.txtKey);
            this.flpSearch.Controls.Add(this.cb_date);
            this.flpSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpSearch.Location = new System.Drawing.Point(339, 0);
            this.flpSearch.Name = "flpSearch";
            this.flpSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flpSearch.Size = new System.Drawing.Size(309, 31);
            this.flpSearch.TabIndex = 1;
            // 
            // searchButton
            // 
            this.searchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.searchButton.DownImage = null;
            this.searchButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.searchButton.FlatAppearance.BorderSize = 0;
            this.searchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchButton.IsSelect = false;
            this.searchButton.Location = new System.Drawing.Point(261, 5);
            this.searchButton.Margin = new System.Windows.Forms.Padding(30, 5, 0, 3);
            this.searchButton.MoveImage = null;
            this.searchButton.Name = "searchButton";
            this.searchButton.NormalImage = null;
            this.searchButton.Size = new System.Drawing.Size(18, 22);
            this.searchButton.TabIndex = 3;
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // cb_date
            // 
            this.cb_date.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_date.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_date.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_date.FormattingEnabled = true;
            this.cb_date.Location = new System.Drawing.Point(34, 3);
            this.cb_date.Name = "cb_date";
            this.cb_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_date.Size = new System.Drawing.Size(121, 24);
            this.cb_date.SelectedIndexChanged += new System.EventHandler(this.cb_date2_SelectedIndexChanged);
            this.cb_date.TabIndex = 4;
            // 
            // lblChat
            // 
            this.lblChat.AutoSize = true;
            this.lblChat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChat.Location = new System.Drawing.Point(17, 10);
            this.lblChat.Name = "lblChat";
            this.lblChat.Size = new System.Drawing.Size(56, 17);
            this.lblChat.TabIndex = 0;
            this.lblChat.Text = "聊天记录";
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.dgHisSvr);
            this.panLeft.Controls.Add(this.panel5);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 83);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(242, 478);
            this.panLeft.TabIndex = 0;
            // 
            // dgHisSvr
            // 
            this.dgHisSvr.AllowUserToAddRows = false;
            this.dgHisSvr.AllowUserToDeleteRows = false;
            this.dgHisSvr.AllowUserToResizeColumns = false;
            this.dgHisSvr.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(236, 243, 252);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 230, 162);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgHisSvr.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgHisSvr.BackgroundColor = System.Drawing.Color.White;
            this.dgHisSvr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgHisSvr.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgHisSvr.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgHisSvr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgHisSvr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgHisSvr.ColumnHeadersVisible = false;
            this.dgHisSvr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LSH,
            this.colIcon,
            this.colTitle});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(231, 238, 248);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 230, 162);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgHisSvr.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgHisSvr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHisSvr.EnableHeadersVisualStyles = false;
            this.dgHisSvr.Location = new System.Drawing.Point(0, 31);
            this.dgHisSvr.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgHisSvr.MergeColumnNames")));
            this.dgHisSvr.Name = "dgHisSvr";
            this.dgHisSvr.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgHisSvr.RowHeadersVisible = false;
            this.dgHisSvr.RowTemplate.Height = 35;
            this.dgHisSvr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgHisSvr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgHisSvr.ShowNum = false;
            this.dgHisSvr.Size = new System.Drawing.Size(242, 447);
            this.dgHisSvr.TabIndex = 3;
            this.dgHisSvr.Click += new System.EventHandler(this.dgHisSvr_Click);
            // 
            // LSH
            // 
            this.LSH.DataPropertyName = "serviceid";
            this.LSH.HeaderText = "LSH";
            this.LSH.Name = "LSH";
            this.LSH.ReadOnly = true;
            this.LSH.Visible = false;
            // 
            // colIcon
            // 
            this.colIcon.HeaderText = "TITLE";
            this.colIcon.Image = global::NSRClientForm.Properties.Resources.service;
            this.colIcon.Name = "colIcon";
            this.colIcon.ReadOnly = true;
            this.colIcon.Width = 50;
            // 
            // colTitle
            // 
            this.colTitle.DataPropertyName = "servicename";
            this.colTitle.HeaderText = "TITLE";
            this.colTitle.Name = "TITLE";
            this.colTitle.ReadOnly = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblService);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(242, 31);
            this.panel5.TabIndex = 1;
            // 
            // lblService
            // 
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(8, 11);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(80, 17);
            this.lblService.TabIndex = 0;
            this.lblService.Text = "历史服务记录";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Column1";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            // 
            // panTitle
            // 
            this.panTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panTitle.Controls.Add(this.flpButtons);
            this.panTitle.Controls.Add(this.picMove);
            this.panTitle.Controls.Add(this.picIcon);
            this.panTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTitle.Location = new System.Drawing.Point(0, 0);
            this.panTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(890, 83);
            this.panTitle.TabIndex = 4;
            this.panTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panTitle_MouseMove);
            // 
            // flpButtons
            // 
            this.flpButtons.BackColor = System.Drawing.Color.Transparent;
            this.flpButtons.Controls.Add(this.picClose);
            this.flpButtons.Controls.Add(this.picMax);
            this.flpButtons.Controls.Add(this.picTs);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpButtons.Location = new System.Drawing.Point(786, 0);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flpButtons.Size = new System.Drawing.Size(104, 83);
            this.flpButtons.TabIndex = 4;
            // 
            // picClose
            // 
            this.picClose.Location = new System.Drawing.Point(74, 0);
            this.picClose.Margin = new System.Windows.Forms.Padding(0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(30, 27);
            this.picClose.TabIndex = 2;
            this.picClose.TabStop = false;
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMin_MouseDown);
            this.picClose.MouseEnter += new System.EventHandler(this.btnMin_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.btnMin_MouseLeave);
            // 
            // picMax
            // 
            this.picMax.Location = new System.Drawing.Point(44, 0);
            this.picMax.Margin = new System.Windows.Forms.Padding(0);
            this.picMax.Name = "picMax";
            this.picMax.Size = new System.Drawing.Size(30, 27);
            this.picMax.TabIndex = 2;
            this.picMax.TabStop = false;
            this.picMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMax_MouseDown);
            this.picMax.MouseEnter += new System.EventHandler(this.btnMax_MouseEnter);
            this.picMax.MouseLeave += new System.EventHandler(this.btnMax_MouseLeave);
            // 
            // picTs
            // 
            this.picTs.Location = new System.Drawing.Point(14, 0);
            this.picTs.Margin = new System.Windows.Forms.Padding(0);
            this.picTs.Name = "picTs";
            this.picTs.Size = new System.Drawing.Size(30, 27);
            this.picTs.TabIndex = 2;
            this.picTs.TabStop = false;
            this.picTs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            this.picTs.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.picTs.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // picMove
            // 
            this.picMove.Location = new System.Drawing.Point(65, 22);
            this.picMove.Name = "picMove";
            this.picMove.Size = new System.Drawing.Size(104, 18);
            this.picMove.TabIndex = 3;
            this.picMove.TabStop = false;
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(12, 6);
            this.picIcon.Margin = new System.Windows.Forms.Padding(0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(46, 46);
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // MessageLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panTitle);
            this.Controls.Add(this.panMain);
            this.Name = "MessageLog";
            this.Size = new System.Drawing.Size(890, 561);
            this.panMain.ResumeLayout(false);
            this.panRight.ResumeLayout(false);
            this.pPage.ResumeLayout(false);
            this.pMsg.ResumeLayout(false);
            this.pMsg.PerformLayout();
            this.flpSearch.ResumeLayout(false);
            this.flpSearch.PerformLayout();
            this.panLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHisSvr)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panTitle.ResumeLayout(false);
            this.flpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Obrabex.Library.Control.TextBoxExt txtKey;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panLeft;
        private System.Windows.Forms.Panel panRight;
        private ControlLibrary.Controls.ChatBox txtChat;
        private System.Windows.Forms.Panel pPage;
        private System.Windows.Forms.Panel pMsg;
        private System.Windows.Forms.Label lblChat;
        private Obrabex.Library.Control.DataGridView.DataGridViewEx dgHisSvr;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblService;
        private ControlLibrary.Controls.Page.LittlePageBar pageBar1;
        private System.Windows.Forms.Panel panLine;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picMax;
        private System.Windows.Forms.PictureBox picTs;
        private System.Windows.Forms.PictureBox picMove;
        private System.Windows.Forms.PictureBox picIcon;
        private Obrabex.Library.Control.ButtonExt searchButton;
        private SessionList.ComboBoxEx cb_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn LSH;
        private System.Windows.Forms.DataGridViewImageColumn colIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.FlowLayoutPanel flpSearch;
    }
}
