/*
 * Provides the runs module's control, which reports the MVC context name "RunsContext". It lays
 * out its menu panel and itself from designer resources and Infragistics style settings. On
 * disposal it releases its designer container before handing off to the base control.
 */
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.UI.Api.Commands;
using Dorvevia.TD.Client.UI.Api.ErrorReporting;
using Dorvevia.TD.Client.UI.Api.ResultGrids; 
using IXVEVO.PC.QC.Common.Services;

namespace QCClient.UI.PC.RunsView
{
    public class RunsViewModuleControl : BaseMvcModuleControl
    {
        /// <summary>
        /// Holds designer-created components; Dispose releases it only when disposing is true and
        /// it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Ctors

        //c'tor
        public RunsViewModuleControl() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public override string Context
        {
            // This string must match the name BaseRunsViewFactory.IsContextSupported compares
            // against, or that factory will not supply a view for this control.
            get { return "RunsContext"; }
        }
        #endregion

        #region Overriden methods
        /// <summary>
        /// Clean-up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base dispose runs whether disposing is true or false, so base cleanup is never
            // skipped.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunsViewModuleControl));
            ((System.ComponentModel.ISupportInitialize)(this.m_editionsSupportExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_inboxControlStyler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // m_menuPanel
            // 
            resources.ApplyResources(this.m_menuPanel, "m_menuPanel");
            this.m_inboxControlStyler.SetStyleSettings(this.m_menuPanel, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.False));
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RunsViewModuleControl";
            this.m_inboxControlStyler.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("LightBackground", Infragistics.Win.DefaultableBoolean.False));
            ((System.ComponentModel.ISupportInitialize)(this.m_editionsSupportExtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_inboxControlStyler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
