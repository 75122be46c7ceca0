namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class Unit_Test_Client_Addressable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radDetectorSensitivity = new System.Windows.Forms.RadioButton();
            this.radPointStatus2 = new System.Windows.Forms.RadioButton();
            this.radPointStaus1 = new System.Windows.Forms.RadioButton();
            this.radAnnBusDownload = new System.Windows.Forms.RadioButton();
            this.radANNBUSUpload = new System.Windows.Forms.RadioButton();
            this.radReadSecretCode = new System.Windows.Forms.RadioButton();
            this.radPointUpload = new System.Windows.Forms.RadioButton();
            this.txtPointUploadHelper = new System.Windows.Forms.TextBox();
            this.radPointDownload = new System.Windows.Forms.RadioButton();
            this.radPointTest = new System.Windows.Forms.RadioButton();
            this.gbxSecurity = new System.Windows.Forms.GroupBox();
            this.tbxRemotePassword = new System.Windows.Forms.TextBox();
            this.tbxSecurityPassword = new System.Windows.Forms.TextBox();
            this.tbxMaintence = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gbxUploadMessages.SuspendLayout();
            this.gbxDownloadMessages.SuspendLayout();
            this.gbxSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // radSecurityUpload
            // 
            this.radSecurityUpload.Location = new System.Drawing.Point(159, 85);
            // 
            // radOtionUpload
            // 
            this.radOtionUpload.Location = new System.Drawing.Point(276, 51);
            // 
            // radPanelStatusUplaod
            // 
            this.radPanelStatusUplaod.Location = new System.Drawing.Point(519, 17);
            // 
            // radEventCodeUpload
            // 
            this.radEventCodeUpload.Location = new System.Drawing.Point(393, 17);
            // 
            // radDactUplaod
            // 
            this.radDactUplaod.Location = new System.Drawing.Point(276, 17);
            // 
            // radTimeDateUpload
            // 
            this.radTimeDateUpload.Location = new System.Drawing.Point(276, 85);
            // 
            // radTroubleshootUpload
            // 
            this.radTroubleshootUpload.Location = new System.Drawing.Point(519, 51);
            this.radTroubleshootUpload.Size = new System.Drawing.Size(129, 17);
            this.radTroubleshootUpload.Text = "Trouble Shoot Upload";
            // 
            // radSysProgUplaod
            // 
            this.radSysProgUplaod.Location = new System.Drawing.Point(159, 51);
            this.radSysProgUplaod.Size = new System.Drawing.Size(121, 17);
            this.radSysProgUplaod.Text = "System Prog Uplaod";
            // 
            // radWalkTestUplaod
            // 
            this.radWalkTestUplaod.Location = new System.Drawing.Point(393, 85);
            // 
            // radHistoryUplaod
            // 
            this.radHistoryUplaod.Location = new System.Drawing.Point(393, 51);
            // 
            // radClearSecretCode
            // 
            this.radClearSecretCode.Location = new System.Drawing.Point(159, 19);
            // 
            // radSilenceTrouble
            // 
            this.radSilenceTrouble.Location = new System.Drawing.Point(425, 19);
            // 
            // radRestoreEvac
            // 
            this.radRestoreEvac.Location = new System.Drawing.Point(425, 74);
            // 
            // radManualEvac
            // 
            this.radManualEvac.Location = new System.Drawing.Point(425, 51);
            // 
            // radClearWalkTest
            // 
            this.radClearWalkTest.Location = new System.Drawing.Point(294, 85);
            // 
            // radClearHistory
            // 
            this.radClearHistory.Location = new System.Drawing.Point(294, 51);
            // 
            // radTimeDateDownload
            // 
            this.radTimeDateDownload.Location = new System.Drawing.Point(294, 19);
            // 
            // radEventCodeDownlaod
            // 
            this.radEventCodeDownlaod.Location = new System.Drawing.Point(159, 19);
            // 
            // radSecurityDownlaod
            // 
            this.radSecurityDownlaod.Location = new System.Drawing.Point(159, 85);
            // 
            // radOptionDownload
            // 
            this.radOptionDownload.Location = new System.Drawing.Point(158, 51);
            // 
            // btnCreatePacket
            // 
            this.btnCreatePacket.Location = new System.Drawing.Point(33, 335);
            // 
            // radZoneDataUpload
            // 
            this.radZoneDataUpload.Location = new System.Drawing.Point(519, 85);
            // 
            // radEvacRestore
            // 
            this.radEvacRestore.Location = new System.Drawing.Point(556, 19);
            // 
            // radCustomDataUpload
            // 
            this.radCustomDataUpload.Location = new System.Drawing.Point(560, 51);
            // 
            // radPanelReset
            // 
            this.radPanelReset.Location = new System.Drawing.Point(560, 74);
            // 
            // lblInformation
            // 
            this.lblInformation.Size = new System.Drawing.Size(238, 13);
            this.lblInformation.Text = "PK5 Unable to detect Panel USB Device";
            // 
            // gbxUploadMessages
            // 
            this.gbxUploadMessages.Controls.Add(this.radPointStaus1);
            this.gbxUploadMessages.Controls.Add(this.radPointStatus2);
            this.gbxUploadMessages.Controls.Add(this.radDetectorSensitivity);
            this.gbxUploadMessages.Location = new System.Drawing.Point(12, 43);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radDetectorSensitivity, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radZoneDataUpload, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radTroubleshootUpload, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radPanelStatusUplaod, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radEventCodeUpload, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radWalkTestUplaod, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radHistoryUplaod, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radTimeDateUpload, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radOtionUpload, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radDactUplaod, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radSecurityUpload, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radSysProgUplaod, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radClearSecretCode, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radChangeSecretCode, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radRequestForProductID, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radVerifySecretCode, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radPointStatus2, 0);
            this.gbxUploadMessages.Controls.SetChildIndex(this.radPointStaus1, 0);
            // 
            // gbxDownloadMessages
            // 
            this.gbxDownloadMessages.Controls.Add(this.radPointTest);
            this.gbxDownloadMessages.Controls.Add(this.radPointDownload);
            this.gbxDownloadMessages.Controls.Add(this.radPointUpload);
            this.gbxDownloadMessages.Controls.Add(this.radReadSecretCode);
            this.gbxDownloadMessages.Controls.Add(this.radANNBUSUpload);
            this.gbxDownloadMessages.Controls.Add(this.radAnnBusDownload);
            this.gbxDownloadMessages.Location = new System.Drawing.Point(12, 163);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radAnnBusDownload, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radSystemProgDownlaod, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radZoneDownlaod, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radDACTDownlaod, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radOptionDownload, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radSecurityDownlaod, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radEventCodeDownlaod, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radTimeDateDownload, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radClearHistory, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radClearWalkTest, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radManualEvac, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radRestoreEvac, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radSilenceTrouble, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radEvacRestore, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radCustomDataUpload, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radPanelReset, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radAlarmSilence, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radANNBUSUpload, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radReadSecretCode, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radPointUpload, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radPointDownload, 0);
            this.gbxDownloadMessages.Controls.SetChildIndex(this.radPointTest, 0);
            // 
            // radDetectorSensitivity
            // 
            this.radDetectorSensitivity.AutoSize = true;
            this.radDetectorSensitivity.BackColor = System.Drawing.Color.Silver;
            this.radDetectorSensitivity.ForeColor = System.Drawing.Color.Maroon;
            this.radDetectorSensitivity.Location = new System.Drawing.Point(647, 17);
            this.radDetectorSensitivity.Name = "radDetectorSensitivity";
            this.radDetectorSensitivity.Size = new System.Drawing.Size(92, 17);
            this.radDetectorSensitivity.TabIndex = 19;
            this.radDetectorSensitivity.TabStop = true;
            this.radDetectorSensitivity.Text = "Det Sensitivity";
            this.radDetectorSensitivity.UseVisualStyleBackColor = false;
            // 
            // radPointStatus2
            // 
            this.radPointStatus2.AutoSize = true;
            this.radPointStatus2.BackColor = System.Drawing.Color.Silver;
            this.radPointStatus2.ForeColor = System.Drawing.Color.Maroon;
            this.radPointStatus2.Location = new System.Drawing.Point(647, 85);
            this.radPointStatus2.Name = "radPointStatus2";
            this.radPointStatus2.Size = new System.Drawing.Size(128, 17);
            this.radPointStatus2.TabIndex = 20;
            this.radPointStatus2.TabStop = true;
            this.radPointStatus2.Text = "Point Status 2 Upload";
            this.radPointStatus2.UseVisualStyleBackColor = false;
            // 
            // radPointStaus1
            // 
            this.radPointStaus1.AutoSize = true;
            this.radPointStaus1.BackColor = System.Drawing.Color.Silver;
            this.radPointStaus1.ForeColor = System.Drawing.Color.Maroon;
            this.radPointStaus1.Location = new System.Drawing.Point(647, 51);
            this.radPointStaus1.Name = "radPointStaus1";
            this.radPointStaus1.Size = new System.Drawing.Size(128, 17);
            this.radPointStaus1.TabIndex = 21;
            this.radPointStaus1.TabStop = true;
            this.radPointStaus1.Text = "Point Status 1 Upload";
            this.radPointStaus1.UseVisualStyleBackColor = false;
            // 
            // radAnnBusDownload
            // 
            this.radAnnBusDownload.AutoSize = true;
            this.radAnnBusDownload.ForeColor = System.Drawing.Color.Maroon;
            this.radAnnBusDownload.Location = new System.Drawing.Point(158, 108);
            this.radAnnBusDownload.Name = "radAnnBusDownload";
            this.radAnnBusDownload.Size = new System.Drawing.Size(122, 17);
            this.radAnnBusDownload.TabIndex = 43;
            this.radAnnBusDownload.TabStop = true;
            this.radAnnBusDownload.Text = "ANN BUS download";
            this.radAnnBusDownload.UseVisualStyleBackColor = true;
            // 
            // radANNBUSUpload
            // 
            this.radANNBUSUpload.AutoSize = true;
            this.radANNBUSUpload.ForeColor = System.Drawing.Color.Maroon;
            this.radANNBUSUpload.Location = new System.Drawing.Point(294, 108);
            this.radANNBUSUpload.Name = "radANNBUSUpload";
            this.radANNBUSUpload.Size = new System.Drawing.Size(110, 17);
            this.radANNBUSUpload.TabIndex = 44;
            this.radANNBUSUpload.TabStop = true;
            this.radANNBUSUpload.Text = "ANN BUS Uplaod";
            this.radANNBUSUpload.UseVisualStyleBackColor = true;
            // 
            // radReadSecretCode
            // 
            this.radReadSecretCode.AutoSize = true;
            this.radReadSecretCode.ForeColor = System.Drawing.Color.Maroon;
            this.radReadSecretCode.Location = new System.Drawing.Point(425, 108);
            this.radReadSecretCode.Name = "radReadSecretCode";
            this.radReadSecretCode.Size = new System.Drawing.Size(113, 17);
            this.radReadSecretCode.TabIndex = 45;
            this.radReadSecretCode.TabStop = true;
            this.radReadSecretCode.Text = "Read Secret Code";
            this.radReadSecretCode.UseVisualStyleBackColor = true;
            // 
            // radPointUpload
            // 
            this.radPointUpload.AutoSize = true;
            this.radPointUpload.ForeColor = System.Drawing.Color.Maroon;
            this.radPointUpload.Location = new System.Drawing.Point(563, 108);
            this.radPointUpload.Name = "radPointUpload";
            this.radPointUpload.Size = new System.Drawing.Size(86, 17);
            this.radPointUpload.TabIndex = 46;
            this.radPointUpload.TabStop = true;
            this.radPointUpload.Text = "Point Upload";
            this.radPointUpload.UseVisualStyleBackColor = true;
            // 
            // txtPointUploadHelper
            // 
            this.txtPointUploadHelper.Location = new System.Drawing.Point(468, 344);
            this.txtPointUploadHelper.MaxLength = 1;
            this.txtPointUploadHelper.Name = "txtPointUploadHelper";
            this.txtPointUploadHelper.Size = new System.Drawing.Size(78, 20);
            this.txtPointUploadHelper.TabIndex = 47;
            // 
            // radPointDownload
            // 
            this.radPointDownload.AutoSize = true;
            this.radPointDownload.ForeColor = System.Drawing.Color.Maroon;
            this.radPointDownload.Location = new System.Drawing.Point(689, 19);
            this.radPointDownload.Name = "radPointDownload";
            this.radPointDownload.Size = new System.Drawing.Size(100, 17);
            this.radPointDownload.TabIndex = 47;
            this.radPointDownload.TabStop = true;
            this.radPointDownload.Text = "Point Download";
            this.radPointDownload.UseVisualStyleBackColor = true;
            // 
            // radPointTest
            // 
            this.radPointTest.AutoSize = true;
            this.radPointTest.ForeColor = System.Drawing.Color.Maroon;
            this.radPointTest.Location = new System.Drawing.Point(689, 51);
            this.radPointTest.Name = "radPointTest";
            this.radPointTest.Size = new System.Drawing.Size(73, 17);
            this.radPointTest.TabIndex = 48;
            this.radPointTest.TabStop = true;
            this.radPointTest.Text = "Point Test";
            this.radPointTest.UseVisualStyleBackColor = true;
            // 
            // gbxSecurity
            // 
            this.gbxSecurity.Controls.Add(this.label3);
            this.gbxSecurity.Controls.Add(this.label2);
            this.gbxSecurity.Controls.Add(this.label1);
            this.gbxSecurity.Controls.Add(this.tbxRemotePassword);
            this.gbxSecurity.Controls.Add(this.tbxSecurityPassword);
            this.gbxSecurity.Controls.Add(this.tbxMaintence);
            this.gbxSecurity.ForeColor = System.Drawing.Color.Black;
            this.gbxSecurity.Location = new System.Drawing.Point(12, 299);
            this.gbxSecurity.Name = "gbxSecurity";
            this.gbxSecurity.Size = new System.Drawing.Size(550, 33);
            this.gbxSecurity.TabIndex = 48;
            this.gbxSecurity.TabStop = false;
            this.gbxSecurity.Text = "Security Passwords ";
            // 
            // tbxRemotePassword
            // 
            this.tbxRemotePassword.Location = new System.Drawing.Point(438, 10);
            this.tbxRemotePassword.MaxLength = 5;
            this.tbxRemotePassword.Name = "tbxRemotePassword";
            this.tbxRemotePassword.Size = new System.Drawing.Size(100, 20);
            this.tbxRemotePassword.TabIndex = 2;
            this.tbxRemotePassword.Text = "00000";
            // 
            // tbxSecurityPassword
            // 
            this.tbxSecurityPassword.Location = new System.Drawing.Point(276, 10);
            this.tbxSecurityPassword.MaxLength = 5;
            this.tbxSecurityPassword.Name = "tbxSecurityPassword";
            this.tbxSecurityPassword.Size = new System.Drawing.Size(100, 20);
            this.tbxSecurityPassword.TabIndex = 1;
            this.tbxSecurityPassword.Text = "00000";
            // 
            // tbxMaintence
            // 
            this.tbxMaintence.Location = new System.Drawing.Point(119, 10);
            this.tbxMaintence.MaxLength = 5;
            this.tbxMaintence.Name = "tbxMaintence";
            this.tbxMaintence.Size = new System.Drawing.Size(100, 20);
            this.tbxMaintence.TabIndex = 0;
            this.tbxMaintence.Text = "00000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(375, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Remote";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Security";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Maintenance";
            // 
            // Unit_Test_Client_Addressable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 692);
            this.Controls.Add(this.txtPointUploadHelper);
            this.Controls.Add(this.gbxSecurity);
            this.Name = "Unit_Test_Client_Addressable";
            this.Text = "Unit_Test_Client_Addressable";
            this.Controls.SetChildIndex(this.btnWrite, 0);
            this.Controls.SetChildIndex(this.gbxSecurity, 0);
            this.Controls.SetChildIndex(this.btnCreatePacket, 0);
            this.Controls.SetChildIndex(this.txtPointUploadHelper, 0);
            this.Controls.SetChildIndex(this.gbxUploadMessages, 0);
            this.Controls.SetChildIndex(this.gbxDownloadMessages, 0);
            this.Controls.SetChildIndex(this.tbxUSBDevice, 0);
            this.Controls.SetChildIndex(this.tbxSecretCode, 0);
            this.Controls.SetChildIndex(this.tbxOldSecretCode, 0);
            this.Controls.SetChildIndex(this.lblInformation, 0);
            this.Controls.SetChildIndex(this.cbxCommMode, 0);
            this.Controls.SetChildIndex(this.btnInitModem, 0);
            this.gbxUploadMessages.ResumeLayout(false);
            this.gbxUploadMessages.PerformLayout();
            this.gbxDownloadMessages.ResumeLayout(false);
            this.gbxDownloadMessages.PerformLayout();
            this.gbxSecurity.ResumeLayout(false);
            this.gbxSecurity.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radDetectorSensitivity;
        private System.Windows.Forms.RadioButton radPointStatus2;
        private System.Windows.Forms.RadioButton radPointStaus1;
        private System.Windows.Forms.RadioButton radAnnBusDownload;
        private System.Windows.Forms.RadioButton radANNBUSUpload;
        private System.Windows.Forms.RadioButton radReadSecretCode;
        private System.Windows.Forms.RadioButton radPointUpload;
        private System.Windows.Forms.TextBox txtPointUploadHelper;
        private System.Windows.Forms.RadioButton radPointDownload;
        private System.Windows.Forms.RadioButton radPointTest;
        private System.Windows.Forms.GroupBox gbxSecurity;
        private System.Windows.Forms.TextBox tbxRemotePassword;
        private System.Windows.Forms.TextBox tbxSecurityPassword;
        private System.Windows.Forms.TextBox tbxMaintence;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
