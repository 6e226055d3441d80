/*
 * A fixed 554x290 final-step panel that shows an icon, a message label and an OK button. Its only
 * behaviour is that clicking OK closes the form that hosts the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace NSRClientForm.FindPassword
{
	public class success : System.Windows.Forms.UserControl
	{
        private IContainer components;
        private PictureBox pBoxOk;
        private Label lblMessage;
        private ButtonExt btnOk;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.pBoxOk = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOk = new Obrabex.Library.Control.ButtonExt();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxOk)).BeginInit();
            base.SuspendLayout();
            // 
            // pBoxOk
            // 
            this.pBoxOk.Location = new System.Drawing.Point(145, 87);
            this.pBoxOk.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7446);
            this.pBoxOk.Size = new System.Drawing.Size(30, 30);
            this.pBoxOk.TabIndex = 0;
            this.pBoxOk.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font(BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(618), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lblMessage.ForeColor = Color.FromArgb(29, 29, 29);
            this.lblMessage.Location = new System.Drawing.Point(204, 91);
            this.lblMessage.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(1492);
            this.lblMessage.Size = new System.Drawing.Size(122, 21);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7472);
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.DownImage = null;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.IsSelect = false;
            this.btnOk.Location = new System.Drawing.Point(145, 169);
            this.btnOk.MoveImage = null;
            this.btnOk.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(5960);
            this.btnOk.NormalImage = null;
            this.btnOk.Size = new System.Drawing.Size(184, 40);
            this.btnOk.TabIndex = 2;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // success
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pBoxOk);
            this.Name = BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7490);
            this.Size = new System.Drawing.Size(554, 290);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxOk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public success()
        {
            iwjV1bLXhlra9FLsrM.SkiTl56GTtSj8sUI9Z.MZ4k8xEzRtCaY();
            this.components = null;
            this.InitializeComponent();
            // Both images are read from files under the application base directory during
            // construction, so a missing file throws here and the control is never created;
            // Image.FromFile keeps each file open while its image is in use.
            this.btnOk.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7508));
            this.pBoxOk.Image = Image.FromFile(System.AppDomain.CurrentDomain.BaseDirectory + BsaAgW8mJ56Lomr27E.MDvramgiCnfXUM5rM0.l2C8auWD9p(7542));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // ParentForm is null when the control is not placed on a form, and then this line
            // throws; otherwise the whole hosting form closes, not just this panel.
            this.ParentForm.Close();
        }
	}
}
