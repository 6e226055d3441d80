namespace NSRClientUCForm
{
    partial class UCCSGJ
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// 清理所有正在使用的资源。
      /// </summary>
      /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            NSRClientGlobal.MessageProcess.ChangeNsrEvent -= new System.EventHandler(this.ChangeNsr);
         }
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #region 组件设计器生成的代码

      private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
      private Obrabex.Library.Control.ButtonExt btnZBJC;
      private Obrabex.Library.Control.ButtonExt btnWWBBJC;
      private Obrabex.Library.Control.ButtonExt btnCLJC;
        private Obrabex.Library.Control.ButtonExt btnJHCSSet;
        private Obrabex.Library.Control.ButtonExt btnDistributeStore;
        private Obrabex.Library.Control.ButtonExt btnCSJC;
        private Obrabex.Library.Control.ButtonExt btnZZJC;
      /// <summary> 
      /// 设计器支持所需的方法 - 不要
      /// 使用代码编辑器修改此方法的内容。
      /// </summary>
      private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnZZJC = new Obrabex.Library.Control.ButtonExt();
            this.btnCSJC = new Obrabex.Library.Control.ButtonExt();
            this.btnDistributeStore = new Obrabex.Library.Control.ButtonExt();
            this.btnJHCSSet = new Obrabex.Library.Control.ButtonExt();
            this.btnCLJC = new Obrabex.Library.Control.ButtonExt();
            this.btnWWBBJC = new Obrabex.Library.Control.ButtonExt();
            this.btnZBJC = new Obrabex.Library.Control.ButtonExt();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnZZJC);
            this.flowLayoutPanel1.Controls.Add(this.btnCSJC);
            this.flowLayoutPanel1.Controls.Add(this.btnDistributeStore);
            this.flowLayoutPanel1.Controls.Add(this.btnJHCSSet);
            this.flowLayoutPanel1.Controls.Add(this.btnCLJC);
            this.flowLayoutPanel1.Controls.Add(this.btnWWBBJC);
            this.flowLayoutPanel1.Controls.Add(this.btnZBJC);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 16);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(313, 405);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // btnZZJC
            // 
            this.btnZZJC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnZZJC.DownImage = null;
            this.btnZZJC.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.btnZZJC.FlatAppearance.BorderSize = 0;
            this.btnZZJC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZZJC.IsSelect = false;
            this.btnZZJC.Location = new System.Drawing.Point(0, 0);
            this.btnZZJC.Margin = new System.Windows.Forms.Padding(0);
            this.btnZZJC.MoveImage = null;
            this.btnZZJC.Name = "btnZZJC";
            this.btnZZJC.NormalImage = null;
            this.btnZZJC.Size = new System.Drawing.Size(104, 114);
            this.btnZZJC.TabIndex = 10;
            this.btnZZJC.Tag = "SP_用户维护_正版_正常";
            this.btnZZJC.UseVisualStyleBackColor = true;
            this.btnZZJC.Click += new System.EventHandler(this.btnZZJC_Click);
            // 
            // btnCSJC
            // 
            this.btnCSJC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCSJC.DownImage = null;
            this.btnCSJC.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.btnCSJC.FlatAppearance.BorderSize = 0;
            this.btnCSJC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSJC.IsSelect = false;
            this.btnCSJC.Location = new System.Drawing.Point(104, 0);
            this.btnCSJC.Margin = new System.Windows.Forms.Padding(0);
            this.btnCSJC.MoveImage = null;
            this.btnCSJC.Name = "btnCSJC";
            this.btnCSJC.NormalImage = null;
            this.btnCSJC.Size = new System.Drawing.Size(104, 114);
            this.btnCSJC.TabIndex = 11;
            this.btnCSJC.Tag = "SP_用户维护_高级_正常";
            this.btnCSJC.UseVisualStyleBackColor = true;
            this.btnCSJC.Click += new System.EventHandler(this.btnCSJC_Click);
            // 
            // btnDistributeStore
            // 
            this.btnDistributeStore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDistributeStore.DownImage = null;
            this.btnDistributeStore.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.btnDistributeStore.FlatAppearance.BorderSize = 0;
            this.btnDistributeStore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDistributeStore.IsSelect = false;
            this.btnDistributeStore.Location = new System.Drawing.Point(208, 0);
            this.btnDistributeStore.Margin = new System.Windows.Forms.Padding(0);
            this.btnDistributeStore.MoveImage = null;
            this.btnDistributeStore.Name = "btnDistributeStore";
            this.btnDistributeStore.NormalImage = null;
            this.btnDistributeStore.Size = new System.Drawing.Size(104, 114);
            this.btnDistributeStore.TabIndex = 12;
            this.btnDistributeStore.Tag = "SP_分发_应用管控_增加对象_正常";
            this.btnDistributeStore.UseVisualStyleBackColor = true;
            this.btnDistributeStore.Click += new System.EventHandler(this.btnDistributeStore_Click);
            // 
            // btnJHCSSet
            // 
            this.btnJHCSSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnJHCSSet.DownImage = null;
            this.btnJHCSSet.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.btnJHCSSet.FlatAppearance.BorderSize = 0;
            this.btnJHCSSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJHCSSet.IsSelect = false;
            this.btnJHCSSet.Location = new System.Drawing.Point(0, 114);
            this.btnJHCSSet.Margin = new System.Windows.Forms.Padding(0);
            this.btnJHCSSet.MoveImage = null;
            this.btnJHCSSet.Name = "btnJHCSSet";
            this.btnJHCSSet.NormalImage = null;
            this.btnJHCSSet.Size = new System.Drawing.Size(104, 114);
            this.btnJHCSSet.TabIndex = 13;
            this.btnJHCSSet.Tag = "SP_分发_应用管控_应用设置_正常";
            this.btnJHCSSet.UseVisualStyleBackColor = true;
            this.btnJHCSSet.Click += new System.EventHandler(this.btnJHCSSet_Click);
            // 
            // btnCLJC
            // 
            this.btnCLJC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCLJC.DownImage = null;
            this.btnCLJC.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.btnCLJC.FlatAppearance.BorderSize = 0;
            this.btnCLJC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCLJC.IsSelect = false;
            this.btnCLJC.Location = new System.Drawing.Point(104, 114);
            this.btnCLJC.Margin = new System.Windows.Forms.Padding(0);
            this.btnCLJC.MoveImage = null;
            this.btnCLJC.Name = "btnCLJC";
            this.btnCLJC.NormalImage = null;
            this.btnCLJC.Size = new System.Drawing.Size(104, 114);
            this.btnCLJC.TabIndex = 14;
            this.btnCLJC.Tag = "SP_用户维护_高级_正常";
            this.btnCLJC.UseVisualStyleBackColor = true;
            this.btnCLJC.Click += new System.EventHandler(this.btnCLJC_Click);
            // 
            // btnWWBBJC
            // 
            this.btnWWBBJC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnWWBBJC.DownImage = null;
            this.btnWWBBJC.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.btnWWBBJC.FlatAppearance.BorderSize = 0;
            this.btnWWBBJC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWWBBJC.IsSelect = false;
            this.btnWWBBJC.Location = new System.Drawing.Point(208, 114);
            this.btnWWBBJC.Margin = new System.Windows.Forms.Padding(0);
            this.btnWWBBJC.MoveImage = null;
            this.btnWWBBJC.Name = "btnWWBBJC";
            this.btnWWBBJC.NormalImage = null;
            this.btnWWBBJC.Size = new System.Drawing.Size(104, 114);
            this.btnWWBBJC.TabIndex = 15;
            this.btnWWBBJC.Tag = "ZX_文件检测_正常";
            this.btnWWBBJC.UseVisualStyleBackColor = true;
            this.btnWWBBJC.Click += new System.EventHandler(this.btnWWBBJC_Click);
            // 
            // btnZBJC
            // 
            this.btnZBJC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnZBJC.DownImage = null;
            this.btnZBJC.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.btnZBJC.FlatAppearance.BorderSize = 0;
            this.btnZBJC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZBJC.IsSelect = false;
            this.btnZBJC.Location = new System.Drawing.Point(0, 228);
            this.btnZBJC.Margin = new System.Windows.Forms.Padding(0);
            this.btnZBJC.MoveImage = null;
            this.btnZBJC.Name = "btnZBJC";
            this.btnZBJC.NormalImage = null;
            this.btnZBJC.Size = new System.Drawing.Size(104, 114);
            this.btnZBJC.TabIndex = 9;
            this.btnZBJC.Tag = "SP_用户维护_正版_正常";
            this.btnZBJC.UseVisualStyleBackColor = true;
            this.btnZBJC.Click += new System.EventHandler(this.btnZBJC_Click);
            // 
            // UCCSGJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UCCSGJ";
            this.Load += new System.EventHandler(this.UCCSGJ_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

      #endregion
   }
}
