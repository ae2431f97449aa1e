/*
 * Defines a settings panel with one group box holding a schedule drop-down and a recurring-task
 * check box. Through EpiBinding these write to the ReportParam columns AgentSchedNum and
 * RecurringTask. The constructor builds every control in InitializeComponent. Dispose frees the
 * designer container before the base panel cleans up.
 */
using Ice.Lib.Framework;

namespace Erp.UI.Rpt.SalesAboveLimitExport
{
    public class ExcelPanel : Ice.Lib.Framework.EpiBasePanel
    {
        #region Private Fields ===============================================

        private Ice.Lib.Framework.EpiGroupBox grbSched;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        private Ice.Lib.Framework.EpiLabel lblShedule;
        /// <summary>
        /// Public, unlike the other controls, so code holding the panel can reach the schedule list
        /// directly.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

        #region Constructor/Disposal Code ====================================

        public ExcelPanel()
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
            // Owned components are released only on explicit disposal; during finalization only
            // the base cleanup runs.
            if (disposing)
            {
                try {} 
                catch (System.Exception) 
                { Ice.Lib.EpiMessageBox.Show(EpiString.GetString("EventDeregError")+this.Name); }

                if (components != null) 
                {
                    components.Dispose();
                }        

            }

            // The base panel is disposed last, after this panel's own components are gone.
            base.Dispose(disposing);
        }
        #endregion

        #region Designer Generated Code ======================================

        /// <summary>
        /// Layout is suspended while the controls are configured and resumed once at the end. Each
        /// editor names its caption label through EpiLabel. The combo uses DropDownList style, so
        /// only listed schedules can be picked and free text is not accepted.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelPanel));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grbSched = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).BeginInit();
            this.grbSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            this.SuspendLayout();
            // 
            // grbSched
            // 
            this.grbSched.Controls.Add(this.lblRecurring);
            this.grbSched.Controls.Add(this.lblShedule);
            this.grbSched.Controls.Add(this.cboSchedule);
            this.grbSched.Controls.Add(this.chkRecurring);
            this.grbSched.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grbSched.Location = new System.Drawing.Point(10, 29);
            this.grbSched.Name = "grbSched";
            this.grbSched.Size = new System.Drawing.Size(522, 44);
            this.grbSched.TabIndex = 24;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "";
            this.lblRecurring.Appearance = appearance13;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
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
            this.lblShedule.EpiGuid = "12b81853-3295-4654-ae39-e1904a034b44";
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
            this.cboSchedule.EpiGuid = "a2447d43-9fd1-44ac-b8a5-784d7c478738";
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
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(368, 12);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 6;
            // 
            // ExcelPanel
            // 
            this.Controls.Add(this.grbSched);
            this.Name = "ExcelPanel";
            this.Size = new System.Drawing.Size(539, 113);
            this.Controls.SetChildIndex(this.grbSched, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).EndInit();
            this.grbSched.ResumeLayout(false);
            this.grbSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void grdCustomer_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
    }
}
