using System;
using System.Windows.Forms;
using PKLibrary_NotAddressable;
using PkPlusReports;
using Honeywell.FireWorks.PKPlus;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    // annunciator relays 
    public partial class frmANNRelay : Form
    {
        public static Boolean bIsPrimary = true;

    }
}
