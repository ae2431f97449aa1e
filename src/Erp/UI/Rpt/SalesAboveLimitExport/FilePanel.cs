/*
 * Builds the same schedule group as the Excel panel, plus an output group above it: a file-name
 * button and a text box bound to ReportParam.BtnFileName and ReportParam.FileName. The output
 * group sits at y 3 and the schedule group at y 58. AutoScroll lets both stay reachable when the
 * panel is shorter than its content.
 */
using Ice.Lib.Framework;

namespace Erp.UI.Rpt.SalesAboveLimitExport
{
    public class FilePanel : Ice.Lib.Framework.EpiBasePanel
    {
        #region Private Fields ===============================================

        private Ice.Lib.Framework.EpiGroupBox gbOutput;
        private Ice.Lib.Framework.EpiButton btnOutputFileName;
        /// <summary>
        /// Public so outer code can read or fill in the output path without going through the
        /// binding.
        /// </summary>
        public Ice.Lib.Framework.EpiTextBox txtOutputFileName;
        private Ice.Lib.Framework.EpiGroupBox grbSched;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        private Ice.Lib.Framework.EpiLabel lblShedule;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region Constructor/Disposal Code ====================================

        public FilePanel()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if we are disposing, false if we are being garbage collected</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposal is explicit, never from the
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer Generated Code ======================================

        /// <summary>
        /// Every control is wrapped in BeginInit/SuspendLayout before its properties are set, and
        /// in EndInit/ResumeLayout afterwards. This way layout and initialization finish once, with
        /// all values in place.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilePanel));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.gbOutput = new Ice.Lib.Framework.EpiGroupBox();
            this.btnOutputFileName = new Ice.Lib.Framework.EpiButton();
            this.txtOutputFileName = new Ice.Lib.Framework.EpiTextBox();
            this.grbSched = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gbOutput)).BeginInit();
            this.gbOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).BeginInit();
            this.grbSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            this.SuspendLayout();
            // 
            // gbOutput
            // 
            this.gbOutput.Controls.Add(this.btnOutputFileName);
            this.gbOutput.Controls.Add(this.txtOutputFileName);
            this.gbOutput.EpiGuid = "7221fa38-45f3-498c-9c45-79f430dd4d84";
            this.gbOutput.Location = new System.Drawing.Point(4, 3);
            this.gbOutput.Name = "gbOutput";
            this.gbOutput.Size = new System.Drawing.Size(526, 49);
            this.gbOutput.TabIndex = 23;
            // 
            // btnOutputFileName
            // 
            this.btnOutputFileName.DBColumn = "BtnFileName";
            this.btnOutputFileName.EpiBinding = "ReportParam.BtnFileName";
            this.btnOutputFileName.EpiGuid = "ece72d21-ce6f-45fc-9038-0258df4a107f";
            this.btnOutputFileName.Location = new System.Drawing.Point(6, 14);
            this.btnOutputFileName.Name = "btnOutputFileName";
            this.btnOutputFileName.Size = new System.Drawing.Size(150, 22);
            this.btnOutputFileName.TabIndex = 19;
            resources.ApplyResources(this.btnOutputFileName, "btnOutputFileName");
            this.btnOutputFileName.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtOutputFileName
            // 
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "|FontData";
            this.txtOutputFileName.Appearance = appearance12;
            this.txtOutputFileName.AutoSize = false;
            this.txtOutputFileName.DBColumn = "FileName";
            this.txtOutputFileName.EpiBinding = "ReportParam.FileName";
            this.txtOutputFileName.EpiGuid = "a5dbbce9-05cd-4613-aefe-9c4f4628f3ad";
            this.txtOutputFileName.EpiLabel = "btnBankExportFile";
            this.txtOutputFileName.Location = new System.Drawing.Point(162, 15);
            this.txtOutputFileName.Name = "txtOutputFileName";
            this.txtOutputFileName.Size = new System.Drawing.Size(355, 20);
            this.txtOutputFileName.TabIndex = 20;
            // 
            // grbSched
            // 
            this.grbSched.Controls.Add(this.lblRecurring);
            this.grbSched.Controls.Add(this.lblShedule);
            this.grbSched.Controls.Add(this.cboSchedule);
            this.grbSched.Controls.Add(this.chkRecurring);
            this.grbSched.EpiGuid = "e3a4fe5d-e79d-4b16-8e2a-829dffd5dc41";
            this.grbSched.Location = new System.Drawing.Point(4, 58);
            this.grbSched.Name = "grbSched";
            this.grbSched.Size = new System.Drawing.Size(526, 44);
            this.grbSched.TabIndex = 25;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "";
            this.lblRecurring.Appearance = appearance13;
            this.lblRecurring.EpiGuid = "4569d0b5-35c7-4b5d-b396-89366bc138aa";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(386, 12);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(80, 16);
            this.lblRecurring.TabIndex = 7;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "";
            this.lblShedule.Appearance = appearance14;
            this.lblShedule.EpiGuid = "408ce992-d9e3-4184-83e4-e03cbdf288f6";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(62, 12);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(88, 20);
            this.lblShedule.TabIndex = 4;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.CheckedListSettings.CheckStateMember = "";
            this.cboSchedule.DBColumn = "AgentSchedNum";
            band1.ColHeadersVisible = false;
            band1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            band1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(band1);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "2c6c81d1-ab89-4ecb-bb35-4a7729cf1af9";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(152, 12);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(208, 22);
            this.cboSchedule.TabIndex = 5;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "4b0a5b04-2618-49b6-860d-6232a7db7c80";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(368, 12);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 6;
            // 
            // FilePanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grbSched);
            this.Controls.Add(this.gbOutput);
            this.Name = "FilePanel";
            this.Size = new System.Drawing.Size(539, 113);
            this.Controls.SetChildIndex(this.gbOutput, 0);
            this.Controls.SetChildIndex(this.grbSched, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gbOutput)).EndInit();
            this.gbOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).EndInit();
            this.grbSched.ResumeLayout(false);
            this.grbSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
