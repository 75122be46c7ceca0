/*
 * Drives the conventional test client form by reflection against a pty pair that the constructor
 * creates in a new temporary folder, with the client's CommunicationManager pointed at the pc end.
 * Tests that need answers start the panel script on the other end. Others write to that end
 * themselves, or leave it silent. Execute ticks one check box and calls the private button2_Click
 * handler. Results are read from the form's private text box, log list and communication manager.
 * Dispose sets exitFlag, closes the port, disposes the form and kills whichever processes were
 * started.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Zenvefen.Tests
{
    // Part 015, the conventional test client: the one ticked command goes out on Execute to the panel
    // stand-in (stubs/panel) on a socat pty pair, and the exchange is logged.
    public class TestClientsTests : IDisposable
    {
        /// <summary>
        /// Flags for the private instance fields and methods reached by reflection.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly UploadDownloadTestClient client;
        readonly string strDir = Path.Combine(Path.GetTempPath(), "zenvefen-client-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        Process panel;

        public TestClientsTests()
        {
            DataAccessLayerFactory.CreateMissingDatabases();
            Directory.CreateDirectory(strDir);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + strDir + "/pc pty,raw,echo=0,link=" + strDir + "/panel") { UseShellExecute = false });
            // Waits up to about five seconds, but only for the panel link; the pc link is not
            // checked.
            for (int i = 0; i < 50 && !File.Exists(strDir + "/panel"); i++)
                Thread.Sleep(100);
            client = new UploadDownloadTestClient();
            // Only the port name is set here; a test that writes to the port directly opens it
            // itself.
            Comm.objComm.PortName = strDir + "/pc";
        }

        public void Dispose()
        {
            Comm.exitFlag = true;
            Comm.objComm.Close();
            client.Dispose();
            panel?.Kill();
            socat.Kill();
        }

        /// <summary>
        /// GetField returns null for a wrong name, and GetValue then throws.
        /// </summary>
        object Get(string name) => typeof(UploadDownloadTestClient).GetField(name, Members).GetValue(client);
        CommunicationManager Comm => (CommunicationManager)Get("commMgr");
        string[] Log => ((ListBox)Get("lstTest")).Items.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>
        /// The handler is called directly, so the command runs without a real click and returns
        /// when the handler does.
        /// </summary>
        void Execute(string strCheckBox)
        {
            ((CheckBox)Get(strCheckBox)).Checked = true;
            typeof(UploadDownloadTestClient).GetMethod("button2_Click", Members).Invoke(client, new object[] { client, EventArgs.Empty });
        }

        void StartPanel()
        {
            string strScript = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/panel/panel.py"));
            panel = Process.Start(new ProcessStartInfo("python3", strScript + " " + strDir + "/panel") { UseShellExecute = false });
            Thread.Sleep(700);
        }

        [Fact]
        public void A_ticked_command_is_sent_to_the_panel_and_its_acknowledgement_read()
        {
            StartPanel();

            Execute("checkBox32");

            // Only the start of the sent bytes is compared, as the space-separated text the form
            // shows.
            Assert.StartsWith("10 1 1 FE 50 0 ", ((TextBox)Get("textBox1")).Text);
            Assert.Equal(new[] { "PK5 sent Manual evac data to be downloaded." }, Log);
            // The reply's byte 12 must be ACK, and the manager must have flagged the
            // acknowledgement.
            Assert.Equal(ProtocolManager.ACK, Comm.bytResponse[12]);
            Assert.True(Comm.blnReceivedACK);
        }

        [Fact]
        public void An_answer_whose_last_bytes_come_after_the_first_read_is_read_whole()
        {
            // The answer is built with the same packet builder and header bytes as the request.
            byte[] answer = new ProtocolManager().createTxPacket("SOH", new byte[] { 0x20, 0xB0 }, new byte[] { ProtocolManager.ACK });
            using (SerialPort panelEnd = new SerialPort(strDir + "/panel"))
            {
                panelEnd.Open();
                Comm.objComm.Open();
                Comm.bytRequest = new ProtocolManager().createTxPacket("SOH", new byte[] { 0x20, 0xB0 }, new byte[0]);
                Comm.exitFlag = false;
                Comm.Write();
                // Sends only the first 13 bytes before the first Read and the rest after it, 200
                // ms apart, so bytResponse must join both reads in order.
                panelEnd.Write(answer, 0, 13);
                Thread.Sleep(200);
                Comm.Read();
                panelEnd.Write(answer, 13, answer.Length - 13);
                Thread.Sleep(200);
                Comm.Read();
            }

            Assert.Equal(answer, Comm.bytResponse);
        }

        [Fact]
        public void A_connect_after_an_earlier_exchange_waits_for_its_own_reply()
        {
            StartPanel();
            Execute("checkBox32");

            // Connect follows an exchange that already finished. The log must end with "Connected"
            // and no bytes may stay unread, so Connect consumed its own reply and nothing stale
            // was left.
            typeof(UploadDownloadTestClient).GetMethod("Connect", Members).Invoke(client, new object[] { Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode.VERIFY_SECRET_CODE, "0000" });
            Thread.Sleep(300);

            Assert.Equal("Connected", Log.Last());
            Assert.Equal(0, Comm.objComm.BytesToRead);
        }

        [Fact]
        public void A_connect_left_unanswered_and_ended_by_close_port_leaves_no_timer_reading_the_port()
        {
            byte[] answer = new ProtocolManager().createTxPacket("SOH", new byte[] { 0x10, 0x50 }, new byte[] { ProtocolManager.ACK });
            // This thread-pool timer fires once after 500 ms and calls button5_Click while Connect
            // is still waiting, so Connect returns false.
            using (new System.Threading.Timer(_ => typeof(UploadDownloadTestClient).GetMethod("button5_Click", Members).Invoke(client, new object[] { client, EventArgs.Empty }), null, 500, Timeout.Infinite))
            using (SerialPort panelEnd = new SerialPort(strDir + "/panel"))
            {
                panelEnd.Open();
                Comm.objComm.Open();
                Assert.False((bool)typeof(UploadDownloadTestClient).GetMethod("Connect", Members).Invoke(client, new object[] { Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode.VERIFY_SECRET_CODE, "0000" }));

                // the port opened again as the next command starts its wait, and bytes arrive
                Comm.objComm.Open();
                Comm.exitFlag = false;
                panelEnd.Write(answer, 0, answer.Length);
                Thread.Sleep(500);
            }

            // Every byte of the answer is still waiting in the port, so nothing read it during the
            // 500 ms.
            Assert.Equal(answer.Length, Comm.objComm.BytesToRead);
        }

        [Fact]
        public void An_answered_command_leaves_no_timer_counting_the_next_commands_ticks()
        {
            StartPanel();
            Execute("checkBox32");
            Thread.Sleep(300);

            // as the next command starts its wait
            CommunicationManager.intTimeOut = 0;
            Comm.exitFlag = false;
            Thread.Sleep(500);

            Assert.Equal(0, CommunicationManager.intTimeOut);
        }

        [Fact]
        public void The_change_code_command_sends_the_customer_s_stored_secret_code()
        {
            Customer customer = new Customer { FirstName = "Tess", LastName = "Client", PanelType = "5/10 Zones Conv." };
            Assert.Equal(0, customer.SaveCustomer());
            // The secret code is stored for this customer and intCustId points at the same id, so
            // the command reads it from the database.
            Assert.Equal(0, new Manager().updateSecretCode("1234", customer.CustomerID));
            CustomerDetail.intCustId = customer.CustomerID;
            StartPanel();

            Execute("checkBox2");

            // The expected prefix ends with the stored code 1234 shown as the digits 1 2 3 4.
            Assert.StartsWith("10 1 1 FE 10 60 0 0 0 0 0 4 1 2 3 4 ", ((TextBox)Get("textBox1")).Text);
        }

        [Fact]
        public void A_command_the_panel_never_answers_is_resent_three_times_and_then_given_up()
        {
            // No panel script is started here, so nothing ever answers: three resend lines are
            // logged, then the retry limit.
            Execute("checkBox33");

            Assert.Equal(3, Log.Count(s => s.StartsWith("Timed out occured PK5 resending")));
            Assert.Equal("Maximum retries occured.", Log.Last());
        }

        [Fact]
        public void A_configuration_download_from_stage_one_saves_it_as_downloaded_once()
        {
            // a conventional customer's saved configuration, which the first download loads once the upload/download screen has set the flag
            Customer customer = new Customer { FirstName = "Tess", LastName = "Client", PanelType = "5/10 Zones Conv." };
            Assert.Equal(0, customer.SaveCustomer());
            Manager manager = new Manager();
            FACP facp = new FACP { PanelRevisionText = "5/10 Zones Conv." };
            // The revision id is looked up from the revision text, so getData loads the matching
            // factory default.
            facp.intRevisionID = (int)manager.getPanelRevision(facp.PanelRevisionText).lngPanelRevisionID;
            Assert.Equal(0, manager.getData(customer.CustomerID, FACPType.FACTORY, "Factory Default", ref facp));
            Assert.Equal(0, manager.addConfigurationData(customer.CustomerID, "Saved", ref facp));
            CustomerDetail.intCustId = CustomerDetail.intCustomerIdForConfigure = customer.CustomerID;
            // The static first-download flag is set before the download that should load and save
            // the configuration.
            CommunicationManager.boolFirstTimeDownload = true;
            StartPanel();

            int intSaves = 0;
            // A WinForms timer on the UI thread clicks OK or Yes in each "Downloaded
            // Configuration" box and counts them. It looks only at each box's direct child
            // buttons.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Downloaded Configuration").ToArray())
                {
                    intSaves++;
                    box.Controls.OfType<Button>().First(b => b.Text.Contains("OK") || b.Text.Contains("Yes")).PerformClick();
                }
            };
            answer.Start();
            Execute("checkBox19");
            answer.Stop();

            // each of the six stages sent once; the save runs once, on the last stage's reply, never again on each earlier stage's
            Assert.Equal(6, Log.Count(s => s == "PK5 sent Config data to be downloaded."));
            Assert.Equal(1, intSaves);
        }
    }
}
