/*
 * Declares a form with no controls and a constructor that does nothing; Dispose releases the
 * components container only when it is non-null, which the shown code never makes it.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    using System.IO.Ports;
    using System.ComponentModel;
    using System.Windows.Forms;    
    using Honeywell.Zenvefen.PKPlus.GUI;

    public class UploadDownloadUSB:Form
    {
        private IContainer components = null;
        public UploadDownloadUSB()
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
