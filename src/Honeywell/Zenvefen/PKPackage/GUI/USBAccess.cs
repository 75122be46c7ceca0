/*
 * Finds fire alarm panels attached over USB HID. establishUSBConnection walks every HID device
 * interface through USBManager, collecting device paths and storing each one's enumeration index
 * in dev_index. findDeviceID is then called with a path and its position in that list. It opens
 * the device, reads the vendor and product ids as uppercase hex, and on a match stores the path
 * and panel type in static fields. The two calls must run in that order on the same instance,
 * because dev_index belongs to the instance.
 */
using System.Windows.Forms;
using System.Collections;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public class USBAccess
    {

        /// <summary>
        /// Compared with ids formatted by ToString("X"), which adds no leading zeros, so these
        /// values must be written without them.
        /// </summary>
        public string FACP_VID = "16B8";
        public string FACP_PID = "80";
        public string FACP_PID_MS9200 = "81";

        public static int intHandle;
        public static string devicepathName;
        /// <summary>
        /// 0 for a FACP_PID device and 1 for a FACP_PID_MS9200 device; unchanged when nothing
        /// matches.
        /// </summary>
        public static int iPanelType = 0;

        /// <summary>
        /// Maps list position to enumeration index; room for 20 devices, doubled when full.
        /// </summary>
        private int[] dev_index = new int[20];
        private bool open_status = false;

        public USBAccess()
        {
        }

        public void establishUSBConnection(ref ArrayList deviceContainer)
        {
            deviceContainer.Clear();
            USBManager objUsbMgr = new USBManager();
            objUsbMgr.Custom_HidGuid();

            int pr; int i; int pd; int len; int init_hid_count; int enumStatus;

            // Zero means the device set could not be obtained, and the container is left empty.
            pr = objUsbMgr.Custom_SetupDiGetClassDevs();
            if (pr == 0)
            {
                return;
            }

            enumStatus = -1;
            init_hid_count = 0;
            i = 0;
            pd = 0;
            len = 0;

            // The loop ends when enumeration returns 0; only status 1 with a non-empty path is
            // kept.
            while (enumStatus != 0)
            {
                enumStatus = objUsbMgr.Custom_SetupDiEnumDeviceInterfaces(i);
                len = 0;
                pd = 0;

                // The first detail call, with pd 0, returns the needed size in len; the second
                // passes that size back to fetch the path.
                int kl = objUsbMgr.Custom_SetupDiGetDeviceInterfaceDetail(ref len, pd);

                pd = len;
                kl = objUsbMgr.Custom_SetupDiGetDeviceInterfaceDetailx(ref len, pd);

                if (objUsbMgr.DevicePathName != "" & enumStatus == 1)
                {
                    // Indices without a usable path are skipped, so position and index can differ,
                    // e.g. paths at indices 0 and 2 give dev_index 0 and 2.
                    if (init_hid_count == dev_index.Length)
                        System.Array.Resize(ref dev_index, dev_index.Length * 2);
                    dev_index[init_hid_count] = i;
                    deviceContainer.Add(objUsbMgr.DevicePathName);
                    init_hid_count++;
                }
                i++;
            }
        }

        /// <summary>Looks for the panel among the HID devices: 0 when found (its path is then in devicepathName), -1 otherwise.</summary>
        public static int findUsb()
        {
            ArrayList arlDevices = new ArrayList();
            USBAccess objUSBAccess = new USBAccess();
            objUSBAccess.establishUSBConnection(ref arlDevices);
            string strVID = "", strPID = "";
            for (int i = 0; i < arlDevices.Count; i++)
            {
                if (objUSBAccess.findDeviceID(arlDevices[i].ToString(), i, ref strVID, ref strPID) == 0)
                    return 0;
            }
            return -1;
        }

        public int findDeviceID(string DevicePath,int intCounter,
            ref string VID, ref string PID)
        {
            USBManager objUsbMgr = new USBManager();
            if (DevicePath == null) return -1;
            if (open_status)
            {
                objUsbMgr.Custom_CloseHandle(objUsbMgr.HidHandle);
                open_status = false;
            }
            // intCounter must be a position from the latest establishUSBConnection list on this
            // instance.
            int i = dev_index[intCounter];
            objUsbMgr.Custom_SetupDiEnumDeviceInterfaces(i);

            int len = 0, pd = 0, hl;
            hl = objUsbMgr.Custom_SetupDiGetDeviceInterfaceDetail(ref len, pd);
            pd = len;
            hl = objUsbMgr.Custom_SetupDiGetDeviceInterfaceDetailx(ref len, pd);
            hl = 0;
            // A nonzero result means the device opened.
            hl = objUsbMgr.Custom_CreateFile(DevicePath);
            if (hl != 0)
            {
                open_status = true;
                if (objUsbMgr.Custom_HidD_GetAttributes(objUsbMgr.HidHandle) != 0)
                {

                    VID = objUsbMgr.objHIDD_ATTRIBUTES.VendorID.ToString("X");
                    PID = objUsbMgr.objHIDD_ATTRIBUTES.ProductID.ToString("X");

                    // Product 0x80 formats as "80" and matches here, while 0x81 matches the next
                    // test.
                    if (VID == FACP_VID && PID == FACP_PID)
                    {
                        /* Save the USB device found */
                        intHandle = objUsbMgr.HidHandle;
                        
                        devicepathName = DevicePath;
                        // The handle is closed before returning, and the path stays in
                        // devicepathName.
                        objUsbMgr.Custom_CloseHandle(objUsbMgr.HidHandle);
                        iPanelType = 0;
                        return 0;
                    }

                    if (VID == FACP_VID && PID == FACP_PID_MS9200)
                    {
                        /* Save the USB device found */
                        intHandle = objUsbMgr.HidHandle;
                        
                        devicepathName = DevicePath;
                        objUsbMgr.Custom_CloseHandle(objUsbMgr.HidHandle);
                        iPanelType = 1; 
                        return 0;
                    }


                }
                else
                {
                    //Error.
                    objUsbMgr.Custom_CloseHandle(objUsbMgr.HidHandle);
                    open_status = false;
                    // The method returns -1 for unreadable attributes, for a failed open and for a
                    // device that does not match; it returns 0 only on a match.
                    return -1;
                }

                objUsbMgr.Custom_CloseHandle(objUsbMgr.HidHandle);
                return -1;
            }
            else
            {
                objUsbMgr.Custom_CloseHandle(objUsbMgr.HidHandle);
                return -1;
            }
            objUsbMgr.Custom_CloseHandle(objUsbMgr.HidHandle);
            return -1;
        }

        /// <summary>
        /// Closes the USB Connection for communication.
        /// </summary>
        /// <returns></returns>
        public static int closeConnection()
        {
            return 0;
        }
    }
}
