/*
 * Drives the addressable and conventional upload/download screens end to end against a panel
 * program on a socat pseudo-terminal pair. Private handlers are invoked and private controls and
 * fields are read by reflection. Each test saves a customer in the program's databases, sets the
 * static CustomerDetail and Connectionsettings values the screens read, builds a screen and clicks
 * Connect. It then checks the lines in the screen's list box or the data left in its protocol
 * manager. Those statics and UploadDownload.comMgr outlive each screen, so every test sets what it
 * needs before connecting. Modal dialogs that a handler opens while it blocks are answered by
 * Windows Forms timers that fill, click or close them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using Xunit;

namespace Zenvefen.Tests
{
    // The addressable upload and download screen (part 015) against the panel stand-in
    // (stubs/panel, secret code 1234) on a socat pty pair, driven through its own handlers.
    public class UploadDownloadTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so each test gets its own panel
        /// program and pty pair, and Dispose tears them down afterwards.
        /// </summary>
        readonly PanelOnPty line = new PanelOnPty();
        /// <summary>
        /// The PC side of the pair: the screens open this path as their serial port, and the panel
        /// program listens on the other side.
        /// </summary>
        string strProgramEnd => line.ProgramEnd;

        public void Dispose()
        {
            // comMgr is static on UploadDownload, so it outlives the screen. Closing it here keeps
            // one test's open port from carrying into the next.
            UploadDownload.comMgr.closePort();
            line.Dispose();
        }

        // A 9600 customer (revision 5, or the one given) on the serial line, with the secret code the PC holds for it.
        UploadDownload Screen(string strSecretCode, int intRevision = 5, int intPanelType = 1, string strFirmware = "40", string strPanelType = "636 Point Addressable")
        {
            // Saving a customer needs the database files, so they are created first. The call is
            // made by every helper that saves a customer.
            DataAccessLayerFactory.CreateMissingDatabases();
            Customer customer = new Customer { FirstName = "Ann", LastName = "Upload", PanelType = strPanelType };
            // SaveCustomer returns 0 on success and fills CustomerID, which the following lines
            // store as the PC's code and as the screen's current customer.
            Assert.Equal(0, customer.SaveCustomer());
            // This is the code the PC holds. Connect compares it with the panel's, so any value
            // other than the panel's own gives the denial that the first test checks.
            Assert.Equal(0, Security.updateSecreteCode(customer.CustomerID, strSecretCode));
            CustomerDetail.intCustId = customer.CustomerID;
            CustomerDetail.objPanelRevision.lngPanelRevisionID = intRevision;
            CustomerDetail.objPanelRevision.intPanelType = intPanelType;
            CustomerDetail.objPanelRevision.strFirmwareVersionID = strFirmware;
            // The port the screen opens on Connect. Tests that need another line overwrite it
            // after Screen returns and before clicking Connect.
            CustomerDetail.strComportForModem = strProgramEnd;
            // 1 is serial. The modem test switches to 2 and the USB test to 3 before clicking
            // Connect.
            Connectionsettings.iFlagForAddressableCommunication = 1;
            // Built only after every static above is set. The tests read its controls and fields
            // through reflection rather than showing it.
            return new UploadDownload();
        }

        static void Click(UploadDownload screen, string strHandler)
        {
            // Calls a private event handler with the screen as sender and EventArgs.Empty, as a
            // real click would. A misspelled handler name makes GetMethod return null, so Invoke
            // throws. An exception inside the handler arrives wrapped in a
            // TargetInvocationException.
            typeof(UploadDownload).GetMethod(strHandler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(screen, new object[] { screen, EventArgs.Empty });
        }

        static string[] Shown(UploadDownload screen)
        {
            // Reads the screen's private status list box, whose lines are the messages that the
            // handlers report.
            ListBox list = (ListBox)typeof(UploadDownload).GetField("lstbx_OnUpDown", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
            string[] items = new string[list.Items.Count];
            // Copies the items into a string array, so an item that is not a string would make the
            // copy throw instead of being turned into text.
            list.Items.CopyTo(items, 0);
            return items;
        }

        [Fact]
        public void A_wrong_secret_code_is_refused_with_the_screens_message_and_leaves_the_commands_off()
        {
            // The PC holds a code that differs from the panel's, so the secret code check on
            // Connect must fail.
            using (UploadDownload screen = Screen("4321"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                // The message must match the screen's text exactly, because Contains on a string
                // array compares whole items.
                Assert.Contains("Request denied verify secret code.", Shown(screen));
                Button upload = (Button)typeof(UploadDownload).GetField("btnUploadFromPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                // The upload command stays disabled after a refused connect.
                Assert.False(upload.Enabled);
            }
        }
        [Fact]
        public void Connect_can_be_tried_again_after_no_panel_answers_on_the_serial_line()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                // The panel's own end of the pair: what the screen writes there reaches no panel.
                CustomerDetail.strComportForModem = Path.Combine(Path.GetDirectoryName(strProgramEnd), "panel");
                // Nothing answers on this path, so Connect has to give up on its own. The
                // assertion then checks that the button is usable for another try.
                Click(screen, "btnConnectOnUpDown_Click");
                Assert.True(((Button)Private(screen, "btnConnectOnUpDown")).Enabled);
            }
        }
        static object Private(UploadDownload screen, string strName)
        {
            // Reads a private instance field by name. An unknown name makes GetField return null,
            // so GetValue throws.
            return typeof(UploadDownload).GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        static int Call(UploadDownload screen, string strMethod)
        {
            // Type.EmptyTypes selects the parameterless overload, so a method name that also has
            // overloads with parameters does not make GetMethod ambiguous. The result is unboxed
            // as int: the tests read 0 as success and -1 as failure.
            return (int)typeof(UploadDownload).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(screen, null);
        }

        [Fact]
        public void Zones_downloaded_to_the_panel_upload_back_the_same()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                // Connect fills the screen's protocol manager in the private field pack. The tests
                // then edit its udtFACP data directly instead of going through the screen's grids.
                Assert.Contains(Shown(screen), line => line.StartsWith("Connected panel: MS-9600UDLS"));
                var pack = (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager)Private(screen, "pack");
                AllZone[] zones = pack.udtFACP.systemConfigData.inputOutput.zone;
                // Enabled alternates between 0 and 1 and the type cycles through 0 to 6. Zone 9,
                // for example, gets enabled "1" and type "2", so neighbouring zones never carry
                // the same pair.
                for (int i = 0; i < zones.Length; i++)
                {
                    zones[i].zoneEnabled.strFeatureValue = (i % 2).ToString();
                    zones[i].zoneType.strFeatureValue = (i % 7).ToString();
                }
                // downloadZoneData sends the zones that are now in udtFACP and returns 0 once the
                // panel has taken them.
                Assert.Equal(0, Call(screen, "downloadZoneData"));
                Assert.Contains("Zone data downloaded.", Shown(screen));

                // Both values are cleared so that only the upload can put them back. A stale value
                // left in memory would otherwise pass the check.
                for (int i = 0; i < zones.Length; i++)
                    zones[i].zoneEnabled.strFeatureValue = zones[i].zoneType.strFeatureValue = "";
                Assert.Equal(0, Call(screen, "uploadZoneData"));
                // Only the first 99 entries are compared, even if the zone array is longer.
                for (int i = 0; i < Math.Min(zones.Length, 99); i++)
                {
                    Assert.Equal((i % 2).ToString(), zones[i].zoneEnabled.strFeatureValue);
                    Assert.Equal((i % 7).ToString(), zones[i].zoneType.strFeatureValue);
                }
            }
        }

        [Fact]
        public void Points_downloaded_to_the_panel_upload_back_the_same()
        {
            // A second panel program, started with its own version option, replaces the class's
            // default line for this test only.
            using (PanelOnPty panel = new PanelOnPty("--version 4.0"))
            using (UploadDownload screen = Screen("1234"))
            {
                CustomerDetail.strComportForModem = panel.ProgramEnd;
                Click(screen, "btnConnectOnUpDown_Click");
                var pack = (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager)Private(screen, "pack");
                // a detector on each loop and a module, each with its own label and zone
                Device[] points = { pack.udtFACP.deviceConfigData.detector[4], pack.udtFACP.deviceConfigData.detector[200], pack.udtFACP.deviceConfigData.module[150] };
                for (int i = 0; i < points.Length; i++)
                {
                    // Each point is marked present and active and given a type, label and zone by
                    // its index. Point 0 gets type "3", label "Point 0" and zone "10". Point 2
                    // gets type "5" and zone "12".
                    points[i].DeviceAddress.strFeatureValue = points[i].Status.strFeatureValue = "1";
                    points[i].DeviceTypeDescription.strFeatureValue = (3 + i).ToString();
                    points[i].AlarmVerificationEnabled.strFeatureValue = points[i].PreSignalEnabled.strFeatureValue = points[i].PASEnabled.strFeatureValue = "0";
                    points[i].DeviceWalktestable.strFeatureValue = points[i].DeviceSilenceable.strFeatureValue = "1";
                    points[i].CustomLabel.strFeatureValue = "Point " + i;
                    points[i].Zone1.strFeatureValue = (10 + i).ToString();
                }
                // The three points go to the panel before the full configuration upload reads them
                // back.
                Assert.Equal(0, Call(screen, "downloadPointData"));

                // upload all configuration: its sections, the points last, saved as the uploaded configuration
                ((CheckBox)Private(screen, "chkbxConfig")).Checked = ((RadioButton)Private(screen, "radAllConfiguration")).Checked = true;
                // Runs the whole configuration upload, which also saves the result in the database
                // as the uploaded configuration.
                Click(screen, "btnUploadFromPanel_Click");
                Assert.Contains("Upload data saved in DB.", Shown(screen));
                // The points are read again from the arrays, not through the earlier references,
                // so the checks see whatever the upload stored at those indices.
                points = new[] { pack.udtFACP.deviceConfigData.detector[4], pack.udtFACP.deviceConfigData.detector[200], pack.udtFACP.deviceConfigData.module[150] };
                for (int i = 0; i < points.Length; i++)
                {
                    // Labels come back padded with spaces, so they are trimmed before comparing.
                    Assert.Equal("Point " + i, points[i].CustomLabel.strFeatureValue.TrimEnd());
                    Assert.Equal((3 + i).ToString(), points[i].DeviceTypeDescription.strFeatureValue);
                    Assert.Equal((10 + i).ToString(), points[i].Zone1.strFeatureValue);
                }
                // detector[5] was never sent, and its address stays null after the upload.
                Assert.Null(pack.udtFACP.deviceConfigData.detector[5].DeviceAddress.strFeatureValue);
            }
            // the uploaded configuration opens on the configuration screen with both detectors (an error box is closed)
            new Manager().fetchMessages(ref CustomerDetail.arlMessages);
            // The configuration form opens the customer named here, which is the customer that was
            // just uploaded.
            CustomerDetail.intCustomerIdForConfigure = CustomerDetail.intCustId;
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 300 };
            // Every 300 ms the timer closes any modal form, such as the error box the
            // configuration form can raise while it loads.
            answer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) open.Close(); };
            answer.Start();
            using (SystemInformation form = new SystemInformation())
            {
                // Points the form at the uploaded configuration saved for this customer and
                // revision 5.
                form.writeMessage("Ann Upload", "", "Uploaded", CustomerDetail.intCustId, 5);
                form.Show();
                // Lets the form process its pending messages, so its detector page and grid are
                // filled before they are read.
                Application.DoEvents();
                Func<Type, object, string, object> field = (type, owner, name) => type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                object page = field(typeof(SystemInformation), form, "uctrlDetectors1");
                DataGridView grid = (DataGridView)field(typeof(uctrlDeviceGrid), page, "gridDevices");
                // Row 4 of loop 1 is detector[4]. Type code 3 shows as "Beam", with the label and
                // zone that were downloaded.
                Assert.Equal(new object[] { "Beam", "Point 0", "10" }, new[] { grid[3, 4].Value, grid[4, 4].Value.ToString().TrimEnd(), grid[5, 4].Value });
                ((RadioButton)field(typeof(uctrlDeviceGrid), page, "rdbLoop2")).Checked = true;
                // On loop 2, row 41 holds detector[200]. Its type code 4 appears as "Detector 4",
                // next to label "Point 1" and zone "11".
                Assert.Equal(new object[] { "Detector 4", "Point 1", "11" }, new[] { grid[3, 41].Value, grid[4, 41].Value.ToString().TrimEnd(), grid[5, 41].Value });
            }
            answer.Stop();
        }

        // One detector, with its label and zone, goes to the panel and comes back in its own place.
        static void DetectorRoundTrip(UploadDownload screen, int intIndex)
        {
            var pack = (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager)Private(screen, "pack");
            Device detector = pack.udtFACP.deviceConfigData.detector[intIndex];
            // The detector is marked present and active, and walktest is allowed.
            detector.DeviceAddress.strFeatureValue = detector.Status.strFeatureValue = detector.DeviceWalktestable.strFeatureValue = "1";
            detector.DeviceTypeDescription.strFeatureValue = "3";
            detector.AlarmVerificationEnabled.strFeatureValue = detector.PreSignalEnabled.strFeatureValue = detector.PASEnabled.strFeatureValue = "0";
            // The label follows the index. Index 4 gets "Point 5" and index 30 gets "Point 31", so
            // a point that comes back in the wrong place shows the wrong number.
            detector.CustomLabel.strFeatureValue = "Point " + (intIndex + 1);
            detector.Zone1.strFeatureValue = "12";
            Assert.Equal(0, Call(screen, "downloadPointData"));

            // Label and zone are cleared before the upload, so only uploadPointData can restore
            // them.
            detector.CustomLabel.strFeatureValue = detector.Zone1.strFeatureValue = "";
            Assert.Equal(0, Call(screen, "uploadPointData"));
            // The detector is read again from the array, so the check sees the object the upload
            // left at that index.
            detector = pack.udtFACP.deviceConfigData.detector[intIndex];
            Assert.Equal("Point " + (intIndex + 1), detector.CustomLabel.strFeatureValue.TrimEnd());
            Assert.Equal("12", detector.Zone1.strFeatureValue);
        }

        // Over a modem call a 636 point panel's point packets (1368 to 1483 bytes) go out in six pieces each.
        [Fact]
        public void Points_downloaded_to_the_panel_over_a_modem_upload_back_the_same()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                // Switches to the modem path after Screen has set serial. The connect then dials
                // the number in tbxPhone over the same pty.
                Connectionsettings.iFlagForAddressableCommunication = 2;
                ((TextBox)Private(screen, "tbxPhone")).Text = "5551234";
                // Connect has to reach the panel over the modem path for the round trip below to
                // run.
                Click(screen, "btnConnectOnUpDown_Click");
                Assert.Contains(Shown(screen), line => line.StartsWith("Connected panel: MS-9600UDLS"));
                DetectorRoundTrip(screen, 4);
                // The modem manager's port is static and is not closed by Dispose, so the test
                // closes it itself.
                Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.objCom.Close();
            }
        }

        // A 9050 takes its 50 detectors in one packet: one past the first 25 comes back in its own place.
        [Fact]
        public void Points_downloaded_to_a_50_point_panel_upload_back_the_same()
        {
            // This panel program reports another product and version. Screen is given revision 4,
            // panel type 3 and firmware "30" to match it.
            using (PanelOnPty panel = new PanelOnPty("--product MS-9050UD --version 30"))
            using (UploadDownload screen = Screen("1234", 4, 3, "30", "50 Point Addressable"))
            {
                CustomerDetail.strComportForModem = panel.ProgramEnd;
                Click(screen, "btnConnectOnUpDown_Click");
                // Index 30 lies past the first 25 detectors, so the test covers the second half of
                // the single packet.
                DetectorRoundTrip(screen, 30);
            }
        }

        // Over USB (the USB stand-in's device path, App.config, linked to this pty) the screen connects through its reports.
        [Fact]
        public void The_screen_connects_to_the_panel_over_USB()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                // ln -sfn replaces any link left by an earlier test. WaitForExit makes sure the
                // link exists before Connect looks for the device.
                Process.Start("ln", "-sfn " + strProgramEnd + " /tmp/zenvefen-pc").WaitForExit();
                // "COM1" is not the pty, so a successful connect shows that the USB path does not
                // use this port name.
                CustomerDetail.strComportForModem = "COM1";
                Connectionsettings.iFlagForAddressableCommunication = 3;
                Click(screen, "btnConnectOnUpDown_Click");
                // Set back to serial straight after the click and before the assertion, which
                // could throw.
                Connectionsettings.iFlagForAddressableCommunication = 1;
                Assert.Contains(Shown(screen), line => line.StartsWith("Connected panel: MS-9600UDLS"));
            }
            // The link is removed after the screen is disposed, so the next test that uses this
            // path starts without it.
            File.Delete("/tmp/zenvefen-pc");
        }

        // The addressable test client (Commands) asks for the product ID over serial and shows the panel's answer.
        [Fact]
        public void The_addressable_test_client_shows_the_panels_name_and_version_from_its_product_ID_answer()
        {
            using (UploadDownload screen = Screen("1234"))
            using (Unit_Test_Client_Addressable client = new Unit_Test_Client_Addressable { Owner = screen })
            {
                // The client's controls and handlers are accessible here, so they are set and
                // called directly instead of through reflection.
                client.cbxCommMode.SelectedItem = "Serial";
                client.radRequestForProductID.Checked = true;
                client.btnCreatePacket_Click(client, EventArgs.Empty);
                client.btnWrite_Click(client, EventArgs.Empty);
                // The answer is shown as two-digit hex bytes separated by two spaces, and the test
                // looks for this run of bytes in that text.
                Assert.Contains("4d  53  2d  39  36  30  30  55  44  4c  53  20  30  34  30  30", client.txtUplaodPacket.Text);
            }
        }

        [Fact]
        public void The_panel_time_uploads_and_shows_its_whole_year()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                // This handler uploads the panel's time and date and prints them in the list box.
                Click(screen, "btnEnableDisable_Click");
                // The year must appear between a slash and a space in full. A year cut to two
                // digits fails this check.
                Assert.Contains(Shown(screen), s => s.StartsWith("Time date data uploaded.") && s.Contains("/" + DateTime.Now.Year + " "));
            }
        }

        // Save and Exit in the connection settings keeps the serial port; after a restart the screen connects on it.
        [Fact]
        public void The_port_saved_in_the_connection_settings_is_the_one_the_screen_connects_on_after_a_restart()
        {
            const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;
            using (UploadDownload screen = Screen("1234"))
            using (Connectionsettings settings = new Connectionsettings())
            {
                // The settings form is shown for an addressable customer, and the flag is cleared
                // again right after the save.
                CustomerDetail.bIsAddressable = true;
                settings.Show();
                ((Button)typeof(Connectionsettings).GetField("btnExitAndSave", Members).GetValue(settings)).Enabled = false;
                ComboBox ports = (ComboBox)typeof(Connectionsettings).GetField("ddlCommPorts", Members).GetValue(settings);
                // The pty path is not among the ports the combo box lists, so it is added before
                // it is chosen.
                ports.Items.Add(strProgramEnd);
                ports.Text = strProgramEnd;
                // The handler that saves the chosen port and exits.
                typeof(Connectionsettings).GetMethod("button3_Click", Members).Invoke(settings, new object[] { settings, EventArgs.Empty });
                CustomerDetail.bIsAddressable = false;

                // Sets a port that would not connect, so the connect below succeeds only if the
                // screen's Load handler restores the saved port.
                CustomerDetail.strComportForModem = "COM1";
                // Runs the Load handler again, as a restart would, so the saved setting is read
                // back into the screen.
                Click(screen, "UploadDownload_Load");
                Click(screen, "btnConnectOnUpDown_Click");
                Assert.Contains(Shown(screen), line => line.StartsWith("Connected panel: MS-9600UDLS"));
            }
        }

        [Fact]
        public void Clear_secret_code_clears_the_code_the_panel_holds()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                // When this box is checked, the handler runs without first asking for the download
                // password. The tests that leave it unchecked have to answer the downloadPassword
                // dialog.
                CheckBox noPassword = (CheckBox)Private(screen, "chkEnableDowPassword");
                noPassword.Checked = true;
                Click(screen, "btnClearSecretCode_Click");
                noPassword.Checked = false;
                Assert.Contains("Secret Code Cleared.", Shown(screen));
                // The PC still holds the old code but the panel no longer does, so the next
                // connect is denied.
                Click(screen, "btnConnectOnUpDown_Click");
                Assert.Contains("Request denied verify secret code.", Shown(screen));
            }
        }

        [Fact]
        public void The_system_status_upload_reads_the_panels_voltages_and_the_status_of_every_point()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                var pack = (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager)Private(screen, "pack");
                // Reads the panel's voltages and status data into udtFACP.systemStatusData.
                Assert.Equal(0, Call(screen, "uploadTroubleshootData"));
                // The panel program reports 24 for NAC4, and the upload must store that value as
                // text.
                Assert.Equal("24", pack.udtFACP.systemStatusData.voltageData.NAC4.strFeatureValue);
                Assert.Equal(0, Call(screen, "uploadPointStatus"));
                // Assert.All checks every entry in the point status array, so a single point left
                // unfilled fails the test.
                Assert.All(pack.udtFACP.deviceStatus.udtDeviceStatus, point => Assert.Equal("0", point.strStatus4));
            }
        }

        // The connected screen's port moves to a line whose far end the test plays: request n read there gets answer(n) back.
        static Process AnswerOnOwnLine(Func<int, byte[]> answer)
        {
            // A Guid makes the link names unique, so a pair from an earlier test, or one still
            // being torn down, cannot be picked up by mistake.
            string strEnd = Path.Combine(Path.GetTempPath(), "zenvefen-answer-" + Guid.NewGuid().ToString("N"));
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + strEnd + "-pc pty,raw,echo=0,link=" + strEnd + "-panel") { UseShellExecute = false });
            // Waits up to 50 × 100 ms for socat to create both links. If they are still missing,
            // opening them below throws.
            for (int i = 0; i < 50 && !(File.Exists(strEnd + "-pc") && File.Exists(strEnd + "-panel")); i++)
                Thread.Sleep(100);
            // Two streams on the panel side: one reads the screen's requests and the other writes
            // the answers. Each FileShare value lets the other stream open the same path.
            FileStream requests = new FileStream(strEnd + "-panel", FileMode.Open, FileAccess.Read, FileShare.Write), answers = new FileStream(strEnd + "-panel", FileMode.Open, FileAccess.Write, FileShare.Read);
            // SerialPort refuses a change of PortName while the port is open, so the static port
            // is closed, renamed and reopened on the new pair.
            UploadDownload.comMgr.objCom.Close();
            UploadDownload.comMgr.objCom.PortName = strEnd + "-pc";
            UploadDownload.comMgr.objCom.Open();
            // A background thread plays the panel. Each read that starts with DLE counts as
            // request n, starting at 1, and gets answer(n) written and flushed.
            new Thread(() =>
            {
                try
                {
                    byte[] request = new byte[4096];
                    for (int n = 1; requests.Read(request, 0, 4096) > 0; )
                    {
                        if (request[0] != Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.DLE)
                            continue; // the rest of a request that arrived in two reads
                        byte[] reply = answer(n++);
                        answers.Write(reply, 0, reply.Length);
                        answers.Flush();
                    }
                }
                catch (IOException) { }
            }) { IsBackground = true }.Start();
            // The caller gets socat and must kill it. Killing it is also what stops the answering
            // thread.
            return socat;
        }

        [Fact]
        public void An_alarm_silence_the_panel_refuses_is_shown_as_denied()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                var pack = (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager)Private(screen, "pack");
                // Builds one reply frame with the protocol manager's own packet builder. Its
                // payload is a single NAK, which is the panel's refusal.
                byte[] denial = pack.createTxPacket("SOH", new byte[] { 0x50, 0x20 }, new byte[] { Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.NAK });
                // Every request on the new line gets this same refusal.
                using (Process socat = AnswerOnOwnLine(n => denial))
                {
                    ((CheckBox)Private(screen, "chkEnableDowPassword")).Checked = true;
                    Click(screen, "btnAlarmSilence_Click");
                    socat.Kill();
                }
                // The refusal must be the last line the handler shows.
                Assert.Equal("Request Denied.", Shown(screen).Last());
            }
        }

        // Each answer holds no frame, so each try of the first section fails its check; past the retries the upload stops.
        [Fact]
        public void A_configuration_upload_stops_retrying_a_section_whose_answers_keep_failing()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                int intRequests = 0;
                // Every answer is this 214-byte buffer. The first byte is set and the rest are
                // zeros.
                byte[] broken = new byte[214];
                broken[0] = 0x10;
                using (Process socat = AnswerOnOwnLine(n =>
                {
                    intRequests = n;
                    if (n == 20) // else only a closed port ends the tries
                        typeof(UploadDownload).GetField("bIsPortClosed", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, true);
                    return broken;
                }))
                {
                    ((CheckBox)Private(screen, "chkbxConfig")).Checked = ((RadioButton)Private(screen, "radAllConfiguration")).Checked = true;
                    Click(screen, "btnUploadFromPanel_Click");
                    socat.Kill();
                }
                // The first section is asked for seven times and the upload then gives up. A
                // higher retry count would reach request 20, where the closed-port flag ends the
                // loop, so the test fails on the count instead of hanging.
                Assert.Equal(7, intRequests);
            }
        }

        // Each answer is a frame whose check fails; past the retries the history, walktest and point uploads stop and report failure.
        [Fact]
        public void History_walktest_and_point_uploads_stop_retrying_a_packet_whose_answers_keep_failing()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                var pack = (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager)Private(screen, "pack");
                // broken is 16 bytes whose check fails. empty is a well-formed frame built by the
                // protocol manager, which ends a loop that never stops retrying.
                byte[] broken = new byte[16], empty = pack.createTxPacket("SOH", new byte[] { 0x20, 0x80 }, new byte[] { 1, 0, 0 });
                broken[0] = 0x10;
                // Each upload gets a fresh line and its own counter, so one upload's requests
                // never count toward another's.
                foreach (string strUpload in new[] { "uploadHistoryData_40", "uploadWalktestData_40", "uploadPointData_40", "uploadPointData_40_9600" })
                {
                    int intRequests = 0;
                    // The assignment records the request number before the comparison, so
                    // intRequests ends at the last request answered.
                    using (Process socat = AnswerOnOwnLine(n => (intRequests = n) < 20 ? broken : empty)) // else only an empty answer ends the tries
                    {
                        // -1 is what each upload returns once its retries run out.
                        Assert.Equal(-1, Call(screen, strUpload));
                        socat.Kill();
                    }
                    // Seven requests per upload: the retries stop well before request 20 would
                    // send the empty frame.
                    Assert.Equal(7, intRequests);
                }
            }
        }

        // The line to the panel is gone when evacuation is asked for: the screen says the command failed.
        [Fact]
        public void A_manual_evacuation_whose_line_is_gone_is_shown_as_failed()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                // The port is moved to a fresh pair whose socat is killed at once, so the screen
                // keeps a port whose other side is gone.
                AnswerOnOwnLine(n => new byte[0]).Kill();
                // Gives socat time to exit and the pty time to close before the command is sent.
                Thread.Sleep(500);
                ((CheckBox)Private(screen, "chkEnableDowPassword")).Checked = true;
                Click(screen, "btnManual_Click");
                Assert.Equal("Manual evacuate failed.", Shown(screen).Last());
            }
        }

        // Point Data whose download password is not given sends nothing; the commands stay usable.
        [Fact]
        public void Point_data_refused_for_want_of_the_download_password_leaves_the_commands_usable()
        {
            using (PanelOnPty panel = new PanelOnPty("--version 4.0"))
            using (UploadDownload screen = Screen("1234"))
            {
                CustomerDetail.strComportForModem = panel.ProgramEnd;
                Click(screen, "btnConnectOnUpDown_Click");
                // Collects the type name of each modal form the timer closes, so the assertion
                // shows which dialogs were asked and how many.
                string strAsked = "";
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 300 };
                // Closing the form without entering anything counts as the password not being
                // given.
                answer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { strAsked += open.GetType().Name; open.Close(); } };
                answer.Start();
                Click(screen, "btnPointData_Click");
                answer.Stop();
                // Exactly one dialog, the download password box, was opened, and nothing else
                // appeared after it was closed.
                Assert.Equal("downloadPassword", strAsked);
                // After the refusal the upload command is still enabled.
                Assert.True(((Button)Private(screen, "btnUploadFromPanel")).Enabled);
            }
        }

        [Fact]
        public void The_NFPA_upload_names_each_detector_by_the_type_the_panel_reports()
        {
            using (UploadDownload screen = Screen("1234"))
            {
                Click(screen, "btnConnectOnUpDown_Click");
                var pack = (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager)Private(screen, "pack");
                // The type codes given to the first four detector sensitivity records, which are
                // all on loop 1 with numbers 1 to 4.
                string[] types = { "1", "4", "5", "7" };
                for (int i = 0; i < types.Length; i++)
                {
                    detectormembers member = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i];
                    member.strLoopNumber = "1";
                    member.strDetectorNumber = (i + 1).ToString();
                    member.strDetectorType = types[i];
                    member.strChamberReading = "600";
                    member.strSensitivity = "150";
                }
                // fillDetectorSensitivity turns these records into the inspection list, and 0
                // means it succeeded.
                Assert.Equal(0, Call(screen, "fillDetectorSensitivity"));
                // Code 1 is named "Ion", and each other code here appears as "Detector" followed
                // by the code.
                Assert.Equal(new[] { "Ion", "Detector 4", "Detector 5", "Detector 7" },
                    pack.udtFACP.inspectionTesting.lstUploadNFPAInfn.Select(record => record.deviceType.strFeatureValue));
            }
        }

        // The conventional screen over USB: the USB stand-in's device path (App.config) is linked to the conventional panel's pty.
        Upload_Download_Conventional ConventionalScreen(PanelOnPty panel, out int intCustomerID)
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            var customer = new Honeywell.Zenvefen.PKPackage.Panel.Customer { FirstName = "Cy", LastName = "Conv", PanelType = "5/10 Zones Conv." };
            Assert.Equal(0, customer.SaveCustomer());
            // The new ID is set both as the screen's static current customer and as the out value,
            // which the tests use for database calls.
            intCustomerID = CustomerDetail.intCustId = customer.CustomerID;
            // Marks the customer as conventional before the conventional screen is built.
            CustomerDetail.bIsAddressable = false;
            Process.Start("ln", "-sfn " + panel.ProgramEnd + " /tmp/zenvefen-pc").WaitForExit();
            // Built after the link to the panel's pty exists.
            return new Upload_Download_Conventional();
        }

        static object Field(Upload_Download_Conventional screen, string strName) =>
            typeof(Upload_Download_Conventional).GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

        static object Call(Upload_Download_Conventional screen, string strMethod, params object[] arguments) =>
            typeof(Upload_Download_Conventional).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, arguments);

        /// <summary>
        /// Cast&lt;string&gt; throws if any list box item is not a string.
        /// </summary>
        static string[] Shown(Upload_Download_Conventional screen) => ((ListBox)Field(screen, "lstbx_OnUpDown")).Items.Cast<string>().ToArray();

        [Fact]
        public void The_conventional_screen_connects_over_USB_with_the_right_secret_code_and_stores_the_uploaded_time_and_date()
        {
            int intCustomerID;
            using (PanelOnPty panel = new PanelOnPty("--conventional"))
            using (var screen = ConventionalScreen(panel, out intCustomerID))
            {
                var manager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
                // The stored code differs from the panel's, so the first connect must be refused.
                // The conventional screen words its refusal differently from the addressable one.
                Assert.Equal(0, manager.updateSecretCode("4321", intCustomerID));
                Call(screen, "btnConnectOnUpDown_Click", screen, EventArgs.Empty);
                Assert.Contains("Request denied for verify secret code.", Shown(screen));
                Assert.False(((Button)Field(screen, "btnUploadFromPanel")).Enabled);

                // With the matching code stored, the second connect on the same screen succeeds.
                Assert.Equal(0, manager.updateSecretCode("1234", intCustomerID));
                Call(screen, "btnConnectOnUpDown_Click", screen, EventArgs.Empty);
                Assert.Contains("Panel connected.", Shown(screen));
                ((RadioButton)Field(screen, "radDateTime")).Checked = true;
                Call(screen, "btnUploadFromPanel_Click", screen, EventArgs.Empty);
                Assert.Contains("Time date data uploaded.", Shown(screen));
                var facp = new Honeywell.Zenvefen.PKPackage.Panel.FACP();
                // The manager's revision is set before reading, because GetTimeDateFromDB reads
                // the time and date of the upload just stored.
                manager.udtPanelRevision.lngPanelRevisionID = 1;
                Assert.Equal(0, manager.GetTimeDateFromDB(intCustomerID, 9, ref facp));
                // A stored year that is not empty shows that the upload reached the database.
                Assert.NotEmpty(facp.timeDateData.Year.strFeatureValue);
                Call(screen, "btnDisconnect_Click", screen, EventArgs.Empty);
                // After a disconnect, the upload command is disabled again.
                Assert.False(((Button)Field(screen, "btnUploadFromPanel")).Enabled);
            }
            File.Delete("/tmp/zenvefen-pc");
        }

        // A customer with no stored code connects with the default 0000 (the stand-in's code here), which Set At Panel sends as the old code.
        [Fact]
        public void Set_at_panel_changes_the_panels_default_code_for_a_conventional_customer_without_a_stored_one()
        {
            int intCustomerID;
            using (var panel = new PanelOnPty("--conventional --secret 0000"))
            using (var screen = ConventionalScreen(panel, out intCustomerID))
            {
                // No code was stored for this customer, so the connect uses the default code that
                // the panel program was started with.
                Call(screen, "btnConnectOnUpDown_Click", screen, EventArgs.Empty);
                ((CheckBox)Field(screen, "chkEnableDowPassword")).Checked = true;
                var answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    // Visible forms are ordered so that the change-code box comes last. Any
                    // message box in front of it gets its OK first, and then the new code is typed
                    // and OK is clicked.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible).OrderBy(f => f is ChangeSecretCode).ToArray())
                    {
                        if (open is ChangeSecretCode) open.Controls["tbxNewSecretCode"].Text = "2468";
                        Button ok = open.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                        // The click is posted with BeginInvoke, so the tick returns before it
                        // runs. A click that opens another box then does not hold up this handler.
                        if (ok != null) open.BeginInvoke((Action)ok.PerformClick);
                    }
                };
                answer.Start();
                Call(screen, "btnSetSecretCodeAtPanel_Click", screen, EventArgs.Empty);
                answer.Stop();
                Call(screen, "btnDisconnect_Click", screen, EventArgs.Empty);
                // Reconnecting after a disconnect works only if the panel and the PC now hold the
                // same code.
                Call(screen, "btnConnectOnUpDown_Click", screen, EventArgs.Empty);
                Assert.Equal("Panel connected.", Shown(screen).Last());
            }
            File.Delete("/tmp/zenvefen-pc");
        }

        // Over the modem (a /dev/ttyS name, as the screen dials only on a listed port), Clear Secret Code behind the download password hangs up after the command.
        [Fact]
        public void Clear_secret_code_over_the_modem_behind_the_download_password_hangs_up_after_it()
        {
            int intCustomerID;
            // A unique name under /dev with the ttyS prefix, linked to the panel's pty below, so
            // the screen dials on it.
            string strModem = "/dev/ttyS-zenvefen-" + Guid.NewGuid().ToString("N");
            using (var panel = new PanelOnPty("--conventional"))
            using (var screen = ConventionalScreen(panel, out intCustomerID))
            {
                Process.Start("ln", "-sfn " + panel.ProgramEnd + " " + strModem).WaitForExit();
                CustomerDetail.strComportForModem = strModem;
                // 2 puts the conventional screen in modem mode. The value is set through
                // reflection before the click.
                typeof(Upload_Download_Conventional).GetField("intCommModeFlag", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, 2);
                ((TextBox)Field(screen, "tbxPhone")).Text = "5551234";
                ((CheckBox)Field(screen, "chkEnableDowPassword")).Checked = false;
                var answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    // Each download password box gets the password and is confirmed with its
                    // AcceptButton, as Enter would.
                    foreach (downloadPassword box in Application.OpenForms.OfType<downloadPassword>().ToArray())
                    {
                        box.Controls.Find("tbxPassword", true)[0].Text = "000000";
                        ((Button)box.AcceptButton).PerformClick();
                    }
                };
                answer.Start();
                Call(screen, "btnClearSecretCode_Click", screen, EventArgs.Empty);
                answer.Stop();
                // The link is removed once the command has finished, before the checks.
                File.Delete(strModem);
                Assert.Contains("Secret Code Cleared.", Shown(screen));
                // A closed modem port after the command shows that the screen hung up.
                Assert.False(Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.objCom.IsOpen);
            }
            File.Delete("/tmp/zenvefen-pc");
        }

        // Pasted text passes the KeyPress and Leave checks, so OK itself keeps a code that is not four digits out of the PC record.
        [Fact]
        public void A_pasted_secret_code_with_letters_is_not_saved_at_the_PC()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            var customer = new Honeywell.Zenvefen.PKPackage.Panel.Customer { FirstName = "Cy", LastName = "Code", PanelType = "5/10 Zones Conv." };
            Assert.Equal(0, customer.SaveCustomer());
            CustomerDetail.intCustId = customer.CustomerID;
            CustomerDetail.bIsAddressable = false;
            // The change is made on the PC side only, so OK updates the record the PC keeps.
            ChangeSecretCode.boolSecretCodeChangeInPanelSide = false;
            // The code the PC record should still hold at the end.
            Assert.Equal(0, new Honeywell.Zenvefen.PKPackage.Panel.Manager().updateSecretCode("1234", customer.CustomerID));
            using (var form = new ChangeSecretCode())
            {
                form.Show();
                // Setting Text directly skips the KeyPress filtering, as a paste would.
                form.Controls["tbxNewSecretCode"].Text = "12ab";
                var answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    // Clicks OK on any other visible form, such as a message box that btnOk_Click
                    // raises about the code.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != form).ToArray())
                    {
                        Button ok = open.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                        if (ok != null) open.BeginInvoke((Action)ok.PerformClick);
                    }
                };
                answer.Start();
                typeof(ChangeSecretCode).GetMethod("btnOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                answer.Stop();
            }
            // The record still holds the old code, so OK did not save the code with letters.
            Assert.Equal("1234", Honeywell.Zenvefen.PKPackage.Panel.Security.GetSecreteCode(customer.CustomerID));
        }

        // The whole saved configuration downloaded over USB is then the customer's Downloaded configuration; a later download replaces it.
        [Fact]
        public void A_configuration_downloaded_over_USB_is_stored_as_the_customers_Downloaded_configuration()
        {
            int intCustomerID;
            using (PanelOnPty panel = new PanelOnPty("--conventional"))
            using (var screen = ConventionalScreen(panel, out intCustomerID))
            {
                var manager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
                Assert.Equal(0, manager.updateSecretCode("1234", intCustomerID));
                var saved = new Honeywell.Zenvefen.PKPackage.Panel.FACP { intRevisionID = 1 };
                // Loads the factory default configuration, which supplies the complete data that
                // the Saved row is built from.
                Assert.Equal(0, manager.getData(intCustomerID, Honeywell.Zenvefen.PKPackage.Panel.FACPType.FACTORY, "Factory Default", ref saved));
                typeof(Upload_Download_Conventional).GetField("boolCheckForSaveConfig", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, true); // as the screen's load finds the Saved row
                Call(screen, "btnConnectOnUpDown_Click", screen, EventArgs.Empty);
                ((RadioButton)Field(screen, "radAllConfigDownload")).Checked = true;
                // the download password (000000) and the message boxes are answered as a user would
                var answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    // Every modal box gets the download password where it asks for one and then a
                    // click on its first button with OK in its text. A box without such a button
                    // would make First throw.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        if (box is downloadPassword) box.Controls.Find("tbxPassword", true)[0].Text = "000000";
                        box.Controls.OfType<Button>().First(b => b.Text.Contains("OK")).PerformClick();
                    }
                };
                // Two rounds with different account codes. The second download's Downloaded row
                // must show the second code, so a row kept from the first download would fail.
                foreach (string strAccountCode in new[] { "2468", "1357" })
                {
                    saved.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue = strAccountCode;
                    // The first round adds the Saved row and the second writes over it, so the
                    // download always sends the current account code.
                    Assert.Equal(0, strAccountCode == "2468" ? manager.addConfigurationData(intCustomerID, "Saved", ref saved) : manager.saveConfigurationData(intCustomerID, 1, "Saved", ref saved));
                    answer.Start();
                    Call(screen, "btnDownloadToPanel_Click", screen, EventArgs.Empty);
                    answer.Stop();
                    var downloaded = new Honeywell.Zenvefen.PKPackage.Panel.FACP { intRevisionID = 1 };
                    // The Downloaded configuration is read back from the customer's conventional
                    // data.
                    Assert.Equal(0, manager.getData(intCustomerID, Honeywell.Zenvefen.PKPackage.Panel.FACPType.CONVENTIONAL, "Downloaded", ref downloaded));
                    Assert.Equal(strAccountCode, downloaded.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue);
                }
                // Each of the two downloads reports the save exactly once.
                Assert.Equal(2, Shown(screen).Count(strLine => strLine == "Downloaded configuration saved in DB."));
            }
            File.Delete("/tmp/zenvefen-pc");
        }

        // Zones take five USB reports out and five back: the screen cuts the download into reports and joins the upload's.
        [Fact]
        public void Zones_sent_to_the_panel_over_USB_in_several_reports_upload_back_the_same()
        {
            int intCustomerID;
            using (PanelOnPty panel = new PanelOnPty("--conventional"))
            using (var screen = ConventionalScreen(panel, out intCustomerID))
            {
                Assert.Equal(0, new Honeywell.Zenvefen.PKPackage.Panel.Manager().updateSecretCode("1234", intCustomerID));
                Call(screen, "btnConnectOnUpDown_Click", screen, EventArgs.Empty);
                var facp = new Honeywell.Zenvefen.PKPackage.Panel.FACP();
                // Ten zones with alternating enable, function cycling through 0 to 3, and a label
                // by index. Zone 6, for example, gets enabled "0" and function "2".
                for (int i = 0; i < 10; i++)
                {
                    var zone = facp.ConfigData.inputOutput.zone[i];
                    zone.zoneEnabled.strFeatureValue = (i % 2).ToString();
                    zone.zoneFunction.strFeatureValue = (i % 4).ToString();
                    zone.zoneDelay.strFeatureValue = zone.zoneVerification.strFeatureValue = zone.zoneMessages.strFeatureValue = zone.zoneFreezeSupervision.strFeatureValue = "0";
                    zone.zoneDescription.strFeatureValue = "Floor " + i;
                }
                // A separate protocol manager builds the zone packet, so the download does not
                // rely on the screen's own configuration.
                var protocol = new Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager();
                var comm = (Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager)Field(screen, "ComMGR");
                // The manager's download flag is set for this exchange and cleared again before
                // the upload below.
                comm.intDownloadConfigDataFlag = 4;
                byte[] reply = (byte[])Call(screen, "exchangeCommand", protocol.createTxPacket("SOH", new byte[] { 0x30, 0x80 }, protocol.FormZone(ref facp)), 12);
                // The byte at index 13 of the reply must be the panel's ACK for the zone packet.
                Assert.Equal(Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK, reply[13]);

                comm.intDownloadConfigDataFlag = 0;
                comm.intConfigDataFlag = 5;
                // Runs only the configuration data part of the upload, and true means it
                // completed.
                Assert.True((bool)Call(screen, "UploadCommandsConfigData", new Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadFilters { blnConfigData = true }));
                // The upload's result sits in the screen's protocol manager, not in the FACP that
                // was sent.
                var uploaded = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager)Field(screen, "protoMgr")).udtFACPUploadConfigData;
                for (int i = 0; i < 10; i++)
                {
                    Assert.Equal((i % 4).ToString(), uploaded.ConfigData.inputOutput.zone[i].zoneFunction.strFeatureValue);
                    // Descriptions come back padded to 20 characters. "Floor 3", for example,
                    // returns with 13 trailing spaces.
                    Assert.Equal(("Floor " + i).PadRight(20), uploaded.ConfigData.inputOutput.zone[i].zoneDescription.strFeatureValue);
                }
            }
            // The link is removed once the screen and the panel program are disposed.
            File.Delete("/tmp/zenvefen-pc");
        }
    }
}
