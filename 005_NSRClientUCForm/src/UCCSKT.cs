/*
 * Shows two image-and-button pairs with caption labels, skinned from SkinAssistant when
 * constructed. Each button opens a link from ClientIniHelper.WebLink through Process.Start, run by
 * a delegate started with BeginInvoke so the handler returns at once. Clicking the upper image
 * asks NSRClientGlobal.MessageProcess to swap the work area to a new UCZXKT built with this
 * control.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NorviNix;
using System.ComponentModel;
using aUOWcTSbAeK9OGPD4Z;
using ClientIniHelper;

namespace NSRClientUCForm
{
    public class UCCSKT : UCDecorator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public UCCSKT(UCBase uplevel)
            : base(uplevel)
        {
            wCDfaBu6No90IqSORO.F8ek8NN9w7pOXlubKg.hSwVRYaz6mfBm();
            components = null;
            // Must run before the BackgroundImage assignments below, because the picture boxes are
            // only created here and would otherwise still be null.
            InitializeComponent();
            pictureBox5.BackgroundImage = SkinAssistant.GetSkinInstance().ZXKT;
            pictureBox3.BackgroundImage = SkinAssistant.GetSkinInstance().XXBM;
            pictureBox5.Click += delegate { NSRClientGlobal.MessageProcess.NotifyChangeWorkare(new UCZXKT(this)); };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
private void UCWelCome_Load() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
private void InitializeComponent()
        {
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.buttonExt2 = new Obrabex.Library.Control.ButtonExt();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.buttonExt1 = new Obrabex.Library.Control.ButtonExt();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(46, 44);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.pictureBox5.Name = SrknTwok0B0VlQupJ3.PaWHDWUNwS(6880);
            this.pictureBox5.Size = new System.Drawing.Size(50, 50);
            this.pictureBox5.TabIndex = 8;
            this.pictureBox5.TabStop = false;
            // 
            // buttonExt2
            // 
            this.buttonExt2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonExt2.DownImage = null;
            this.buttonExt2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExt2.FlatAppearance.BorderSize = 0;
            this.buttonExt2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExt2.Font = new System.Drawing.Font(SrknTwok0B0VlQupJ3.PaWHDWUNwS(682), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonExt2.IsSelect = false;
            this.buttonExt2.Location = new System.Drawing.Point(115, 53);
            this.buttonExt2.MoveImage = null;
            this.buttonExt2.Name = SrknTwok0B0VlQupJ3.PaWHDWUNwS(6898);
            this.buttonExt2.NormalImage = null;
            this.buttonExt2.Size = new System.Drawing.Size(87, 27);
            this.buttonExt2.TabIndex = 9;
            this.buttonExt2.Text = SrknTwok0B0VlQupJ3.PaWHDWUNwS(6916);
            this.buttonExt2.UseVisualStyleBackColor = true;
            this.buttonExt2.Click += new System.EventHandler(this.buttonExt2_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(46, 146);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.pictureBox3.Name = SrknTwok0B0VlQupJ3.PaWHDWUNwS(6928);
            this.pictureBox3.Size = new System.Drawing.Size(50, 50);
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // buttonExt1
            // 
            this.buttonExt1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonExt1.DownImage = null;
            this.buttonExt1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExt1.FlatAppearance.BorderSize = 0;
            this.buttonExt1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExt1.Font = new System.Drawing.Font(SrknTwok0B0VlQupJ3.PaWHDWUNwS(682), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonExt1.IsSelect = false;
            this.buttonExt1.Location = new System.Drawing.Point(115, 156);
            this.buttonExt1.MoveImage = null;
            this.buttonExt1.Name = SrknTwok0B0VlQupJ3.PaWHDWUNwS(6946);
            this.buttonExt1.NormalImage = null;
            this.buttonExt1.Size = new System.Drawing.Size(87, 27);
            this.buttonExt1.TabIndex = 9;
            this.buttonExt1.Text = SrknTwok0B0VlQupJ3.PaWHDWUNwS(6964);
            this.buttonExt1.UseVisualStyleBackColor = true;
            this.buttonExt1.Click += new System.EventHandler(this.buttonExt1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(SrknTwok0B0VlQupJ3.PaWHDWUNwS(682), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(115, 97);
            this.label2.Name = SrknTwok0B0VlQupJ3.PaWHDWUNwS(710);
            this.label2.Size = new System.Drawing.Size(176, 34);
            this.label2.TabIndex = 10;
            this.label2.Text = SrknTwok0B0VlQupJ3.PaWHDWUNwS(6976);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(SrknTwok0B0VlQupJ3.PaWHDWUNwS(682), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(115, 201);
            this.label1.Name = SrknTwok0B0VlQupJ3.PaWHDWUNwS(1096);
            this.label1.Size = new System.Drawing.Size(200, 34);
            this.label1.TabIndex = 11;
            this.label1.Text = SrknTwok0B0VlQupJ3.PaWHDWUNwS(7020);
            // 
            // UCCSKT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonExt1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.buttonExt2);
            this.Controls.Add(this.pictureBox5);
            this.Name = SrknTwok0B0VlQupJ3.PaWHDWUNwS(7068);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private PictureBox pictureBox5;
        private Obrabex.Library.Control.ButtonExt buttonExt2;
        private PictureBox pictureBox3;
        private Obrabex.Library.Control.ButtonExt buttonExt1;
        private Label label2;
        private Label label1;
        [MethodImpl(MethodImplOptions.NoInlining)]
private void buttonExt2_Click(object e, System.EventArgs o)
        {
            MethodInvoker openLink = delegate
            {
                // The using block disposes the returned Process handle straight away, while the
                // launched program keeps running.
                using (Process.Start((ClientIniHelper.WebLink.Zbkt))) { }
            };
            // With no callback and no EndInvoke call, the handler never collects the delegate's
            // result.
            openLink.BeginInvoke(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
private void buttonExt1_Click(object e, System.EventArgs o)
        {
            MethodInvoker openLink = delegate

            {
                    using (Process.Start(ClientIniHelper.WebLink.Xxbm)) { }
            };
            openLink.BeginInvoke(null, null);
        }
    }
}
