using System;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class uctrlSimulationGraphical9200 : uctrlSimulationGraphical
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public uctrlSimulationGraphical9200()
        {
            InitializeComponent();
        }
        public override string getImageForModules(string strDeviceType)
        {
            string strDevicePicture = "ICO155.ICO";
            int intDeviceType = Convert.ToInt32(strDeviceType);

            if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
            {
                if (SystemInformation.objFacp.intRevisionID != 6)
                {
                    switch (intDeviceType)
                    {

                        case 0:
                            strDevicePicture = "ICO166.ICO";
                            break;

                        case 2: case 22: case 26: case 28: case 30: case 32: case 34: case 36: case 38: case 40:
                        case 42: case 44: case 45: case 47: case 49: case 51: case 55: case 56: case 57: case 58: case 59: case 60: case 61:
                            strDevicePicture = "ICO155.ICO";
                            break;

                        case 1: case 3: case 23: case 27: case 29: case 31: case 33: case 35: case 37: case 39:
                        case 41: case 43: case 46: case 48: case 50: case 52:
                            strDevicePicture = "ICO155.ICO";
                            break;

                        case 66: case 67: case 69: case 70: case 71: case 72: case 73:
                            strDevicePicture = "ICO157.ICO";
                            break;

                        case 68:
                            strDevicePicture = "ICO102.ICO";
                            break;
                    }
                }
                else if (SystemInformation.objFacp.intRevisionID == 6)
                {
                    if (intDeviceType == 0)
                    {
                        strDevicePicture = "ICO166.ICO";
                        return strDevicePicture;
                    }

                    if (intDeviceType == 78)
                    {
                        strDevicePicture = "ICO102.ICO";
                        return strDevicePicture;
                    }

                    if (intDeviceType == 76 || intDeviceType == 77 || intDeviceType == 79 || intDeviceType == 80 || intDeviceType == 81
                        || intDeviceType == 82 || intDeviceType == 83)
                    {
                        strDevicePicture = "ICO157.ICO";
                        return strDevicePicture;
                    }

                    strDevicePicture = "ICO155.ICO";
                    return strDevicePicture;
                }
            }

            else if (SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050)
            {
                switch (intDeviceType)
                {

                    case 0:
                        strDevicePicture = "ICO166.ICO";
                        break;

                    case 2: case 22: case 26: case 28: case 30: case 32: case 34:  case 38: case 40:
                    case 42: case 44: case 45: case 47: case 49: case 51: case 55: case 56: case 57: case 58: case 59: case 60: case 61:
                        strDevicePicture = "ICO155.ICO";
                        break;

                    case 1: case 3: case 23: case 24: case 27: case 29: case 31: case 33: case 35: case 39:
                    case 41: case 43: case 46: case 48: case 50: case 52:
                        strDevicePicture = "ICO155.ICO";
                        break;

                    case 66: case 67: case 69: case 70: case 71: case 72: case 73:
                        strDevicePicture = "ICO157.ICO";
                        break;

                    case 68:
                        strDevicePicture = "ICO102.ICO";
                        break;
                }
            }

            return strDevicePicture;
        	
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {


            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Location = new System.Drawing.Point(25, 30);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Location = new System.Drawing.Point(102, 30);

            this.rdbLoop2.Visible=false ;

            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(563, 48);
            this.btnShow.TabIndex = 13;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(235, 29);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(563, 78);
            this.btnRefresh.TabIndex = 14;
            // 
            // uctrlSimulationGraphical9200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uctrlSimulationGraphical9200";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

    }
}
