namespace QCClient.UI.PC.RunsView.Views
{
    using Dorvevia.TD.Client.UI.Api;
    using Dorvevia.TD.Client.Ota.Api;
    using Dorvevia.TD.Client.Ota.Entities.Api;
    using Dorvevia.TD.Client.Ota.PC.Api;
    using System.ComponentModel;
    using System.Windows.Forms;
    using OTAClient.Framework.Helpers;
    using QCClient.UI.PC.Common;
    using IXVEVO.PC.QC.Common.Services;
    using IXVEVO.ALM.QC.OTA.Entities.Api;

    partial class EventLogViewControl
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private Dorvevia.TD.Client.UI.Components.Core.CustomPanel _pnlMain;
        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            PersistStateParameters();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogViewControl));
            this._pnlMain = new Dorvevia.TD.Client.UI.Components.Core.CustomPanel();
            ((System.ComponentModel.ISupportInitialize)(this.m_editionsSupportExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_inboxControlStyler)).BeginInit();
            this.SuspendLayout();
            // 
            // _pnlMain
            // 
            this._pnlMain.BorderColor = System.Drawing.Color.Empty;
            this._pnlMain.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this._pnlMain.BorderWidth = 0;
            this._pnlMain.BottomBorderWidth = 0;
            resources.ApplyResources(this._pnlMain, "_pnlMain");
            this._pnlMain.GradientEndColor = System.Drawing.Color.Empty;
            this._pnlMain.GradientStartColor = System.Drawing.Color.Empty;
            this._pnlMain.LeftBorderWidth = 0;
            this._pnlMain.Name = "_pnlMain";
            this._pnlMain.RightBorderWidth = 0;
            this.m_inboxControlStyler.SetStyleSettings(this._pnlMain, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(""));
            this._pnlMain.TopBorderWidth = 0;
            // 
            // EventLogViewControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pnlMain);
            this.Name = "EventLogViewControl";
            this.m_inboxControlStyler.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(""));
            ((System.ComponentModel.ISupportInitialize)(this.m_editionsSupportExtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_inboxControlStyler)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
