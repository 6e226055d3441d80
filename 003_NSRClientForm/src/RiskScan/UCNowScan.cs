/*
 * A user control that shows the scan score panel and a start button, and raises Startscan when the
 * button is clicked.
 */
using System;
using System.Windows.Forms;

using NSRClientCore;

using NorviNix;

namespace RiskScan
{
    public partial class UCNowScan : UserControl
    {
        public UCNowScan()
        {
            InitializeComponent();

        
            // The skin images are set here because the controls only exist once
            // InitializeComponent has run.
            this.labelScanValue.BackgroundImage = SkinAssistant.GetSkinInstance().SCANVALUE;
            this.pictureBoxStartScan.BackgroundImage = SkinAssistant.GetSkinInstance().NOWSCAN;
        }

        public event EventHandler Startscan;

        private void pictureBoxStartScan_Click(object sender, EventArgs e)
        {
            // The event is null when nothing has subscribed, and handlers receive null EventArgs.
            if (Startscan != null)
                Startscan(this,null);


        }
    }
}
