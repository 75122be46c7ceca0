/*
 * Drives a serial test session with a fire alarm panel. Execute sends the one ticked command
 * through ExecuteCommands to Connect, UploadCommands or DownloadCommands, then shows the sent
 * request as hex in textBox1. Each exchange builds commMgr.bytRequest, writes it, starts a
 * System.Timers.Timer whose Elapsed handler calls commMgr.Read, and spins Application.DoEvents
 * until commMgr.exitFlag turns true. The static CommunicationManager.intTimeOut counts timer
 * ticks, and reaching 7 leads to a resend or a failure. Stage counters on commMgr decide which
 * part of the panel data a reply holds, and the parts copied from ProtocolManager.facp into this
 * form's facp are saved through Manager.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using DownloadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode;
using InitializeProgramCode = Honeywell.Zenvefen.PKPlus.Communication.InitializeProgramCode;
using UploadProgramCode = Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// The form creates one CommunicationManager and one ProtocolManager and keeps them for its
    /// whole life. Every command therefore shares the same serial port object, request and response
    /// buffers, exit flag and stage counters, so state left by one command is what the next command
    /// starts from.
    /// </summary>
    public class UploadDownloadTestClient : Form
    {
        #region DeclareDlls & Variables

        /// <summary>
        /// Read-only multiline box that ExecuteCommands fills with the hex text of
        /// commMgr.bytRequest after each command. btnViewPacket is the only handler that makes it
        /// editable.
        /// </summary>
        private TextBox textBox1;
        /// <summary>
        /// Hidden "Clear All" button wired to button1_Click_2, which unticks the check boxes that
        /// are direct children of groupBox2.
        /// </summary>
        private Button button1;
        /// <summary>
        /// "Execute" button. Its handler, button2_Click, runs ExecuteCommands only when exactly one
        /// command check box in groupBox12 is ticked.
        /// </summary>
        private Button button2;

        /// <summary>
        /// Hidden "Execute All" button wired to button4_Click, which repeats a force connect and
        /// the groupBox2 check boxes for 100 rounds.
        /// </summary>
        private Button button4;
        /// <summary>
        /// "Close Port" button. It sets exitFlag before closing the port, so any DoEvents wait loop
        /// that is still running stops on its next pass.
        /// </summary>
        private Button button5;
        /// <summary>
        /// "Close" button. It ends any wait loop, closes the port when it is open, and closes the
        /// form.
        /// </summary>
        private Button button6;
        /// <summary>
        /// Shown and enabled in Upload_Download_Load only when Program.boolComEnable is true.
        /// btnViewPacket_Click enables it again.
        /// </summary>
        private Button btnSend;
        private GroupBox groupBox2;
        private GroupBox groupBox11;
        /// <summary>
        /// Progress log for the session. Connect, UploadCommands and DownloadCommands append lines
        /// to it, and btnClearDisplay empties it only when it holds more than one line.
        /// </summary>
        private ListBox lstTest;

        /// <summary>
        /// Last return code from a Manager database call. The response analysis treats 0 as success
        /// and clears the matching filter flag only on 0.
        /// </summary>
        private int intRet = 0;


        /// <summary>
        /// Reference to the reply bytes that UploadCommands analyses. It is taken from
        /// commMgr.bytResponse after the wait loop, so it keeps the old array even after NoCommand
        /// later clears commMgr.bytResponse.
        /// </summary>
        private byte[] ResponseByte;
        public Boolean blnTemp = false;
        /// <summary>
        /// Receives the result of the nested UploadCommands call made when a reply is empty. The
        /// outer call goes on with its own checks after the nested call returns.
        /// </summary>
        private Boolean blnResult = false;
        /// <summary>
        /// Resends made in the current exchange. Connect, UploadCommands and DownloadCommands set
        /// it to 0 at the start. Uploads fail once it passes 3 at a timeout, which allows four
        /// resends. Downloads fail once it passes 2, which allows three.
        /// </summary>
        private int intRetryCount = 0;

        private Button btnViewPacket;
        /// <summary>
        /// Form-level timer. Timer_tick1 changes its Interval, and AnalyzeDownloadResponse stops
        /// it. Each exchange creates its own local timer to raise the ticks, and Timer_tick stops
        /// that timer.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// The single CommunicationManager for this form. It owns the port objComm, bytRequest,
        /// bytResponse, exitFlag, intRetryCounts and the config, history, walk test, status and
        /// download stage counters.
        /// </summary>
        private Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager commMgr = new Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager();
        /// <summary>
        /// Only UploadCommands touches it, setting UploadPackets before an upload request is built.
        /// </summary>
        private Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager protoMgr = new Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager();
        /// <summary>
        /// The checkBoxN fields are the command choices inside groupBox12. ExecuteCommands maps
        /// each one to a single call, for example checkBox14 to UploadProgramCode.HISTORY_UPLOAD1 and
        /// checkBox32 to DownloadProgramCode.MANUAL_EVACUATE. Most start disabled in
        /// InitializeComponent, and enable turns all of them on during load.
        /// </summary>
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private Label label3;
        private CheckBox checkBox16;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private CheckBox checkBox13;
        private CheckBox checkBox27;
        private CheckBox checkBox28;
        private CheckBox checkBox29;
        private CheckBox checkBox30;
        private CheckBox checkBox31;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private Label label1;
        private CheckBox checkBox32;
        private CheckBox checkBox34;
        private Label label2;
        private CheckBox checkBox2;
        private CheckBox checkBox26;
        private CheckBox checkBox21;
        private CheckBox checkBox19;
        private CheckBox checkBox1;
        private CheckBox checkBox23;
        private CheckBox checkBox22;
        private CheckBox checkBox25;
        private CheckBox checkBox3;
        private CheckBox checkBox24;
        private CheckBox checkBox4;
        private CheckBox checkBox20;

        private Label label5;
        private Label label4;
        private GroupBox groupBox12;
        private Label label8;
        private Label label7;
        private Label label6;
        private CheckBox checkBox35;
        private CheckBox checkBox36;
        private CheckBox checkBox33;
        private Label label10;
        private Label label9;

        /// <summary>
        /// Every catch block in the form stores the exception message here. Only Connect also shows
        /// the message, with the stack trace, in a message box.
        /// </summary>
        private string strErrorMsg = null;
        /// <summary>
        /// This form's copy of the panel data. UploadCommands copies sections into it from the
        /// static ProtocolManager.facp, and it is passed by ref to every Manager save call,
        /// including the Downloaded configuration save.
        /// </summary>
        FACP facp = new FACP();
        /// <summary>
        /// Database helper used for the configuration, history, walk test, status and time saves
        /// made after uploads and downloads.
        /// </summary>
        Manager mgr = new Manager();

        /// <summary>
        /// Clears lstTest through btnClearDisplay_Click.
        /// </summary>
        private Button btnClearDisplay;
        /// <summary>
        /// Clears textBox1 through btnClear_Click_1.
        /// </summary>
        private Button btnClear;
        /// <summary>
        /// Its bool flags choose which branches of UploadCommands analyse a reply and which label
        /// setDisplay returns. A branch sets its flag to false after a save that returns 0, so
        /// later calls skip that branch.
        /// </summary>
        private UploadFilters filters = new UploadFilters();

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only builds the controls. The port is first opened when ExecuteCommands runs.
        /// </summary>
        public UploadDownloadTestClient()
        {
            InitializeComponent();
        }

        #region  DesignerGeneratedCode

        /// <summary>
        /// Releases the designer components and then the base form. The serial port is closed in
        /// UploadDownload_FormClosing, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires the event handlers. Most command check boxes
        /// start disabled and are turned on by enable during Load; checkBox1 is the only one
        /// enabled from the start.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btnClearDisplay = new System.Windows.Forms.Button();
            this.lstTest = new System.Windows.Forms.ListBox();
            this.btnViewPacket = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textBox1.Location = new System.Drawing.Point(6, 23);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(333, 133);
            this.textBox1.TabIndex = 121;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button1.Location = new System.Drawing.Point(121, 535);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 23);
            this.button1.TabIndex = 122;
            this.button1.Text = "Clear All";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button2.Location = new System.Drawing.Point(12, 535);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 23);
            this.button2.TabIndex = 123;
            this.button2.Text = "Execute";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button4.Location = new System.Drawing.Point(121, 535);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(97, 23);
            this.button4.TabIndex = 129;
            this.button4.Text = "Execute All";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button5.Location = new System.Drawing.Point(591, 581);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 132;
            this.button5.Text = "Close Port";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button6.Location = new System.Drawing.Point(681, 581);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 133;
            this.button6.Text = "Close";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnSend
            // 
            this.btnSend.Enabled = false;
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSend.Location = new System.Drawing.Point(17, 138);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 134;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.btnSend);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox2.Location = new System.Drawing.Point(368, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(354, 189);
            this.groupBox2.TabIndex = 135;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Byte Request";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(133, 160);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 135;
            this.btnClear.Text = "Clear Display";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.btnClearDisplay);
            this.groupBox11.Controls.Add(this.lstTest);
            this.groupBox11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox11.Location = new System.Drawing.Point(368, 224);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(354, 334);
            this.groupBox11.TabIndex = 136;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "PC Panel Comm Status";
            // 
            // btnClearDisplay
            // 
            this.btnClearDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnClearDisplay.Location = new System.Drawing.Point(121, 303);
            this.btnClearDisplay.Name = "btnClearDisplay";
            this.btnClearDisplay.Size = new System.Drawing.Size(107, 23);
            this.btnClearDisplay.TabIndex = 139;
            this.btnClearDisplay.Text = "Clear Display";
            this.btnClearDisplay.UseVisualStyleBackColor = true;
            this.btnClearDisplay.Click += new System.EventHandler(this.btnClearDisplay_Click);
            // 
            // lstTest
            // 
            this.lstTest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lstTest.FormattingEnabled = true;
            this.lstTest.ItemHeight = 14;
            this.lstTest.Location = new System.Drawing.Point(6, 27);
            this.lstTest.Name = "lstTest";
            this.lstTest.Size = new System.Drawing.Size(331, 270);
            this.lstTest.TabIndex = 0;
            // 
            // btnViewPacket
            // 
            this.btnViewPacket.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnViewPacket.Location = new System.Drawing.Point(121, 564);
            this.btnViewPacket.Name = "btnViewPacket";
            this.btnViewPacket.Size = new System.Drawing.Size(111, 23);
            this.btnViewPacket.TabIndex = 137;
            this.btnViewPacket.Text = "Edit Packet";
            this.btnViewPacket.UseVisualStyleBackColor = true;
            this.btnViewPacket.Visible = false;
            this.btnViewPacket.Click += new System.EventHandler(this.btnViewPacket_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.checkBox13);
            this.groupBox12.Controls.Add(this.checkBox12);
            this.groupBox12.Controls.Add(this.checkBox11);
            this.groupBox12.Controls.Add(this.checkBox10);
            this.groupBox12.Controls.Add(this.checkBox9);
            this.groupBox12.Controls.Add(this.checkBox8);
            this.groupBox12.Controls.Add(this.checkBox7);
            this.groupBox12.Controls.Add(this.checkBox6);
            this.groupBox12.Controls.Add(this.checkBox5);
            this.groupBox12.Controls.Add(this.checkBox24);
            this.groupBox12.Controls.Add(this.label10);
            this.groupBox12.Controls.Add(this.label9);
            this.groupBox12.Controls.Add(this.label8);
            this.groupBox12.Controls.Add(this.label7);
            this.groupBox12.Controls.Add(this.label6);
            this.groupBox12.Controls.Add(this.label5);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.checkBox35);
            this.groupBox12.Controls.Add(this.checkBox36);
            this.groupBox12.Controls.Add(this.checkBox27);
            this.groupBox12.Controls.Add(this.checkBox28);
            this.groupBox12.Controls.Add(this.checkBox14);
            this.groupBox12.Controls.Add(this.checkBox15);
            this.groupBox12.Controls.Add(this.checkBox29);
            this.groupBox12.Controls.Add(this.label3);
            this.groupBox12.Controls.Add(this.checkBox16);
            this.groupBox12.Controls.Add(this.checkBox30);
            this.groupBox12.Controls.Add(this.checkBox17);
            this.groupBox12.Controls.Add(this.checkBox31);
            this.groupBox12.Controls.Add(this.checkBox33);
            this.groupBox12.Controls.Add(this.checkBox18);
            this.groupBox12.Controls.Add(this.label1);
            this.groupBox12.Controls.Add(this.checkBox32);
            this.groupBox12.Controls.Add(this.checkBox34);
            this.groupBox12.Controls.Add(this.label2);
            this.groupBox12.Controls.Add(this.checkBox2);
            this.groupBox12.Controls.Add(this.checkBox26);
            this.groupBox12.Controls.Add(this.checkBox21);
            this.groupBox12.Controls.Add(this.checkBox19);
            this.groupBox12.Controls.Add(this.checkBox1);
            this.groupBox12.Controls.Add(this.checkBox23);
            this.groupBox12.Controls.Add(this.checkBox22);
            this.groupBox12.Controls.Add(this.checkBox25);
            this.groupBox12.Controls.Add(this.checkBox3);
            this.groupBox12.Controls.Add(this.checkBox4);
            this.groupBox12.Controls.Add(this.checkBox20);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox12.Location = new System.Drawing.Point(2, 8);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(342, 521);
            this.groupBox12.TabIndex = 138;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Commands ";
            this.groupBox12.Enter += new System.EventHandler(this.groupBox12_Enter);
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Enabled = false;
            this.checkBox13.ForeColor = System.Drawing.Color.Green;
            this.checkBox13.Location = new System.Drawing.Point(252, 370);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(60, 19);
            this.checkBox13.TabIndex = 98;
            this.checkBox13.Text = "20D0";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Enabled = false;
            this.checkBox12.ForeColor = System.Drawing.Color.Green;
            this.checkBox12.Location = new System.Drawing.Point(252, 345);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(59, 19);
            this.checkBox12.TabIndex = 97;
            this.checkBox12.Text = "20B0";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Enabled = false;
            this.checkBox11.ForeColor = System.Drawing.Color.Green;
            this.checkBox11.Location = new System.Drawing.Point(252, 319);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(58, 19);
            this.checkBox11.TabIndex = 96;
            this.checkBox11.Text = "20A0";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Enabled = false;
            this.checkBox10.ForeColor = System.Drawing.Color.Green;
            this.checkBox10.Location = new System.Drawing.Point(252, 294);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(58, 19);
            this.checkBox10.TabIndex = 87;
            this.checkBox10.Text = "2070";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Enabled = false;
            this.checkBox9.ForeColor = System.Drawing.Color.Green;
            this.checkBox9.Location = new System.Drawing.Point(192, 395);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(58, 19);
            this.checkBox9.TabIndex = 86;
            this.checkBox9.Text = "2060";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Enabled = false;
            this.checkBox8.ForeColor = System.Drawing.Color.Green;
            this.checkBox8.Location = new System.Drawing.Point(192, 370);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(58, 19);
            this.checkBox8.TabIndex = 85;
            this.checkBox8.Text = "2050";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Enabled = false;
            this.checkBox7.ForeColor = System.Drawing.Color.Green;
            this.checkBox7.Location = new System.Drawing.Point(192, 344);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(58, 19);
            this.checkBox7.TabIndex = 84;
            this.checkBox7.Text = "2040";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Enabled = false;
            this.checkBox6.ForeColor = System.Drawing.Color.Green;
            this.checkBox6.Location = new System.Drawing.Point(192, 319);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(58, 19);
            this.checkBox6.TabIndex = 83;
            this.checkBox6.Text = "2030";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Enabled = false;
            this.checkBox5.ForeColor = System.Drawing.Color.Green;
            this.checkBox5.Location = new System.Drawing.Point(192, 294);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(58, 19);
            this.checkBox5.TabIndex = 82;
            this.checkBox5.Text = "2010";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Enabled = false;
            this.checkBox24.ForeColor = System.Drawing.Color.Green;
            this.checkBox24.Location = new System.Drawing.Point(231, 99);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(58, 19);
            this.checkBox24.TabIndex = 126;
            this.checkBox24.Text = "3070";
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(191, 270);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 15);
            this.label10.TabIndex = 140;
            this.label10.Text = "Upload Config";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(100, 349);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 15);
            this.label9.TabIndex = 139;
            this.label9.Text = "History";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 349);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 15);
            this.label8.TabIndex = 138;
            this.label8.Text = "Walktest ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 270);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 15);
            this.label7.TabIndex = 137;
            this.label7.Text = "Status";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, -18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 15);
            this.label6.TabIndex = 136;
            this.label6.Text = "Download Commands";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(147, 15);
            this.label5.TabIndex = 136;
            this.label5.Text = "Download Commands";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 243);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 15);
            this.label4.TabIndex = 135;
            this.label4.Text = "Upload Commands";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // checkBox35
            // 
            this.checkBox35.AutoSize = true;
            this.checkBox35.Enabled = false;
            this.checkBox35.ForeColor = System.Drawing.Color.Green;
            this.checkBox35.Location = new System.Drawing.Point(15, 320);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Size = new System.Drawing.Size(99, 19);
            this.checkBox35.TabIndex = 99;
            this.checkBox35.Text = "2110 Panel";
            this.checkBox35.UseVisualStyleBackColor = true;
            // 
            // checkBox36
            // 
            this.checkBox36.AutoSize = true;
            this.checkBox36.Enabled = false;
            this.checkBox36.ForeColor = System.Drawing.Color.Green;
            this.checkBox36.Location = new System.Drawing.Point(15, 298);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Size = new System.Drawing.Size(94, 19);
            this.checkBox36.TabIndex = 100;
            this.checkBox36.Text = "2120 Zone";
            this.checkBox36.UseVisualStyleBackColor = true;
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Enabled = false;
            this.checkBox27.ForeColor = System.Drawing.Color.Green;
            this.checkBox27.Location = new System.Drawing.Point(15, 383);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(58, 19);
            this.checkBox27.TabIndex = 92;
            this.checkBox27.Text = "2090";
            this.checkBox27.UseVisualStyleBackColor = true;
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Enabled = false;
            this.checkBox28.ForeColor = System.Drawing.Color.Green;
            this.checkBox28.Location = new System.Drawing.Point(15, 408);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(58, 19);
            this.checkBox28.TabIndex = 93;
            this.checkBox28.Text = "2091";
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Enabled = false;
            this.checkBox14.ForeColor = System.Drawing.Color.Green;
            this.checkBox14.Location = new System.Drawing.Point(104, 383);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(58, 19);
            this.checkBox14.TabIndex = 88;
            this.checkBox14.Text = "2080";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Enabled = false;
            this.checkBox15.ForeColor = System.Drawing.Color.Green;
            this.checkBox15.Location = new System.Drawing.Point(104, 408);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(58, 19);
            this.checkBox15.TabIndex = 89;
            this.checkBox15.Text = "2081";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.Enabled = false;
            this.checkBox29.ForeColor = System.Drawing.Color.Green;
            this.checkBox29.Location = new System.Drawing.Point(15, 433);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(58, 19);
            this.checkBox29.TabIndex = 94;
            this.checkBox29.Text = "2092";
            this.checkBox29.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 15);
            this.label3.TabIndex = 134;
            this.label3.Text = "Others";
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Enabled = false;
            this.checkBox16.ForeColor = System.Drawing.Color.Green;
            this.checkBox16.Location = new System.Drawing.Point(104, 433);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(58, 19);
            this.checkBox16.TabIndex = 90;
            this.checkBox16.Text = "2082";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.Enabled = false;
            this.checkBox30.ForeColor = System.Drawing.Color.Green;
            this.checkBox30.Location = new System.Drawing.Point(15, 458);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(58, 19);
            this.checkBox30.TabIndex = 95;
            this.checkBox30.Text = "2093";
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Enabled = false;
            this.checkBox17.ForeColor = System.Drawing.Color.Green;
            this.checkBox17.Location = new System.Drawing.Point(104, 458);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(58, 19);
            this.checkBox17.TabIndex = 91;
            this.checkBox17.Text = "2083";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // checkBox31
            // 
            this.checkBox31.AutoSize = true;
            this.checkBox31.Enabled = false;
            this.checkBox31.ForeColor = System.Drawing.Color.Red;
            this.checkBox31.Location = new System.Drawing.Point(15, 483);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Size = new System.Drawing.Size(58, 19);
            this.checkBox31.TabIndex = 110;
            this.checkBox31.Text = "4010";
            this.checkBox31.UseVisualStyleBackColor = true;
            // 
            // checkBox33
            // 
            this.checkBox33.AutoSize = true;
            this.checkBox33.Enabled = false;
            this.checkBox33.ForeColor = System.Drawing.Color.Green;
            this.checkBox33.Location = new System.Drawing.Point(15, 193);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(174, 19);
            this.checkBox33.TabIndex = 130;
            this.checkBox33.Text = "5010 Restore Evacuate";
            this.checkBox33.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Enabled = false;
            this.checkBox18.ForeColor = System.Drawing.Color.Red;
            this.checkBox18.Location = new System.Drawing.Point(104, 483);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(58, 19);
            this.checkBox18.TabIndex = 109;
            this.checkBox18.Text = "4000";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 15);
            this.label1.TabIndex = 132;
            this.label1.Text = "Panel Handshake";
            // 
            // checkBox32
            // 
            this.checkBox32.AutoSize = true;
            this.checkBox32.Enabled = false;
            this.checkBox32.ForeColor = System.Drawing.Color.Green;
            this.checkBox32.Location = new System.Drawing.Point(15, 170);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Size = new System.Drawing.Size(172, 19);
            this.checkBox32.TabIndex = 129;
            this.checkBox32.Text = "5000 Manual Evacuate";
            this.checkBox32.UseVisualStyleBackColor = true;
            // 
            // checkBox34
            // 
            this.checkBox34.AutoSize = true;
            this.checkBox34.Enabled = false;
            this.checkBox34.ForeColor = System.Drawing.Color.Green;
            this.checkBox34.Location = new System.Drawing.Point(15, 216);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Size = new System.Drawing.Size(163, 19);
            this.checkBox34.TabIndex = 131;
            this.checkBox34.Text = "5020 Silence Trouble";
            this.checkBox34.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(168, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 15);
            this.label2.TabIndex = 133;
            this.label2.Text = "Download Config";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Enabled = false;
            this.checkBox2.ForeColor = System.Drawing.Color.Green;
            this.checkBox2.Location = new System.Drawing.Point(15, 99);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(58, 19);
            this.checkBox2.TabIndex = 118;
            this.checkBox2.Text = "1060";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Enabled = false;
            this.checkBox26.ForeColor = System.Drawing.Color.Green;
            this.checkBox26.Location = new System.Drawing.Point(231, 149);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(58, 19);
            this.checkBox26.TabIndex = 128;
            this.checkBox26.Text = "30A0";
            this.checkBox26.UseVisualStyleBackColor = true;
            this.checkBox26.Visible = false;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Enabled = false;
            this.checkBox21.ForeColor = System.Drawing.Color.Green;
            this.checkBox21.Location = new System.Drawing.Point(171, 125);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(58, 19);
            this.checkBox21.TabIndex = 123;
            this.checkBox21.Text = "3040";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Enabled = false;
            this.checkBox19.ForeColor = System.Drawing.Color.Green;
            this.checkBox19.Location = new System.Drawing.Point(171, 74);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(58, 19);
            this.checkBox19.TabIndex = 121;
            this.checkBox19.Text = "3010";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Green;
            this.checkBox1.Location = new System.Drawing.Point(15, 76);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(58, 19);
            this.checkBox1.TabIndex = 117;
            this.checkBox1.Text = "1050";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Enabled = false;
            this.checkBox23.ForeColor = System.Drawing.Color.Green;
            this.checkBox23.Location = new System.Drawing.Point(231, 77);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(58, 19);
            this.checkBox23.TabIndex = 125;
            this.checkBox23.Text = "3060";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Enabled = false;
            this.checkBox22.ForeColor = System.Drawing.Color.Green;
            this.checkBox22.Location = new System.Drawing.Point(171, 153);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(58, 19);
            this.checkBox22.TabIndex = 124;
            this.checkBox22.Text = "3050";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Enabled = false;
            this.checkBox25.ForeColor = System.Drawing.Color.Green;
            this.checkBox25.Location = new System.Drawing.Point(231, 124);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(58, 19);
            this.checkBox25.TabIndex = 127;
            this.checkBox25.Text = "3080";
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Enabled = false;
            this.checkBox3.ForeColor = System.Drawing.Color.Red;
            this.checkBox3.Location = new System.Drawing.Point(75, 76);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(58, 19);
            this.checkBox3.TabIndex = 119;
            this.checkBox3.Text = "1070";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Enabled = false;
            this.checkBox4.Location = new System.Drawing.Point(75, 99);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(58, 19);
            this.checkBox4.TabIndex = 120;
            this.checkBox4.Text = "1040";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Enabled = false;
            this.checkBox20.ForeColor = System.Drawing.Color.Green;
            this.checkBox20.Location = new System.Drawing.Point(171, 102);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(58, 19);
            this.checkBox20.TabIndex = 122;
            this.checkBox20.Text = "3030";
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // UploadDownloadTestClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(766, 614);
            this.Controls.Add(this.btnViewPacket);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.button4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadDownloadTestClient";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upload/Download";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UploadDownload_FormClosing);
            this.Load += new System.EventHandler(this.Upload_Download_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region FormLoad

        /// <summary>
        /// Set by checkDPI when the vertical DPI is 120. ResolutionHelper then scales from a 7.25
        /// point base font instead of 8.25, because the screen already enlarges text at that
        /// setting.
        /// </summary>
        bool boolDpiCheck = false;

        /// <summary>
        /// Load runs in a fixed order. It sets the Send button from Program.boolComEnable, detects
        /// DPI, checks for an uploaded configuration and the download password state, then rescales
        /// for small screens and enables the command check boxes.
        /// </summary>
        private void Upload_Download_Load(object sender, System.EventArgs e)
        {
            // Program.boolComEnable decides whether the Send button is shown and usable at all.
            if (Program.boolComEnable)
            {
                btnSend.Visible = true;
                btnSend.Enabled = true;

            }
            else
            {
                btnSend.Visible = false;
                btnSend.Enabled = false;
            }
            // Must run before ResolutionHelper, which reads boolDpiCheck to choose the base font
            // size.
            checkDPI();
            this.Refresh();

            Manager objManager = new Manager();
            // Revision ID 1 is the one passed to CheckConfigurationExists below.
            objManager.udtPanelRevision.lngPanelRevisionID = 1;
            int intRetconfig;
            try
            {
                // Any exception from this lookup is swallowed, so the form still finishes loading
                // when it fails.
                intRetconfig = objManager.CheckConfigurationExists(CustomerDetail.intCustId, objManager.udtPanelRevision.lngPanelRevisionID, "Uploaded");
            }
            catch (Exception)
            {
            }

            bool boolChange = false;
            // GetDownloadPasswordState fills boolChange by ref, and the return value decides
            // whether the form can continue.
            int intRetModule = Panel.Security.GetDownloadPasswordState(ref boolChange);

            // A return of -1 is reported as missing supporting files, and the form is closed.
            if (intRetModule == -1)
            {
                MessageBox.Show("Application could not find supporting files. Apllication can not continue", "PK5 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            // Shrinks and rescales the controls only on screens smaller than 1024x768.
            ResolutionHelper();
            // Turns on every check box in groupBox12, including the ones the designer left
            // disabled.
            enable();
        }

        /// <summary>
        /// Reads the screen DPI through a Graphics object for this form. Only DpiY affects the
        /// result: 96 leaves boolDpiCheck false, and 120 (125 percent scaling) sets it true.
        /// </summary>
        private void checkDPI()
        {
            Graphics graph = this.CreateGraphics();

            float dpix = graph.DpiX;
            float dpiy = graph.DpiY;
            graph.Dispose();


            // An exact match is required, so 144 DPI also leaves the flag false.
            if (dpiy == 120)
            {
                boolDpiCheck = true;
            }

        }



        #endregion

        #region ConnectionSettings

        /// <summary>
        /// Opens the Connectionsettings dialog modally, with this form as its owner, so port
        /// settings can be changed before a command is run.
        /// </summary>
        private void btnConnectionSettingsOnUpDown_Click(object sender, System.EventArgs e)
        {
            Connectionsettings frmConnectionSetting = new Connectionsettings();
            frmConnectionSetting.ShowDialog(this);
        }

        #endregion ConnectionSettings

        #region Event Delegates

        /// <summary>
        /// Elapsed handler for the timer started in Connect. System.Timers.Timer raises it on a
        /// thread-pool thread, not the UI thread. It picks 295 ms while an upload is flagged and
        /// 100 ms otherwise, then polls the port once.
        /// </summary>
        private void Timer_tick1(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Connect sets blnUploadCommand to false before starting its timer, so during a
                // connect this branch normally picks 100 ms.
                if (CommunicationManager.blnUploadCommand)
                {
                    timer.Interval = 295;
                }
                else
                {
                    timer.Interval = 100;
                }


                // Connect's wait loop has no timeout check of its own and ends only when exitFlag
                // becomes true, so these periodic reads are what it relies on.
                commMgr.Read();
            }
            catch (Exception ex)
            {
                // Failures are only recorded, so a read error does not stop the timer from ticking
                // again.
                strErrorMsg = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Performs one initialize exchange, such as Connect, ForceConnect, Disconnect, Heartbeat
        /// or NoCommand. It builds the frame from the program code and the secret code, writes it,
        /// waits on exitFlag while Timer_tick1 reads, then checks the reply. It returns false for
        /// an empty or missing reply or an exception, and true otherwise.
        /// </summary>
        private Boolean Connect(InitializeProgramCode initialProgramCode, String strSecreteCode)
        {
            byte[] focusByteDataRead;

            try
            {
                System.Timers.Timer objTimer = new System.Timers.Timer();
                // The port is set up again on every call, before the IsOpen check below decides
                // whether to open it.
                commMgr.InitializeSerialPort();
                // Verify Secretecode request

                commMgr.bytRequest = commMgr.InitializePanel(initialProgramCode, strSecreteCode);

                // Clearing the upload flag makes Timer_tick1 use the 100 ms interval. Zeroing the
                // timeout and retry counters, and clearing exitFlag, stops values left by an earlier
                // upload or download from carrying over, so the wait below is for this reply.
                commMgr.exitFlag = false;
                CommunicationManager.blnUploadCommand = false;
                CommunicationManager.intTimeOut = 0;
                intRetryCount = 0;

                // RTS is raised before the port is opened or written to.
                commMgr.objComm.RtsEnable = true;

                // ExecuteCommands usually opens the port already, so the port is opened here only
                // when it is still closed.
                if (!commMgr.objComm.IsOpen)
                {
                    commMgr.objComm.Open();
                }

                if (commMgr.objComm.IsOpen)
                {
                    // Sends the frame that was just built by InitializePanel.
                    commMgr.Write();

                    objTimer.Interval = 100;
                    objTimer.Enabled = true;
                    // Each call attaches Timer_tick1 to a fresh local timer, so every Connect gets
                    // its own 100 ms polling source.
                    objTimer.Elapsed += new ElapsedEventHandler(Timer_tick1);
                    objTimer.Start();


                    // Busy-waits on the UI thread. DoEvents keeps the form painting and handling
                    // input while the reads that end the wait run on timer threads.
                    while (!commMgr.exitFlag)
                    {
                        Application.DoEvents();
                    }
                    // The wait is over however it ended, so the polling stops before the reply is
                    // checked.
                    objTimer.Stop();
                }

                try
                {
                    // A null bytResponse throws on Length and lands in the catch below, which logs
                    // that no reply came. An empty array returns false with no log line.
                    if (commMgr.bytResponse.Length == 0)
                        return false;
                }
                catch (Exception)
                {
                    lstTest.Items.Add("No response from panel side");
                    return false;
                }

                // The local name ends up referring to the same array as commMgr.bytResponse, not
                // to a copy.
                focusByteDataRead = new byte[commMgr.bytResponse.Length];
                focusByteDataRead = commMgr.bytResponse;

                // exitFlag is true here whenever the wait loop above ran to its end.
                if (commMgr.exitFlag)
                {
                    CommunicationManager.blnUploadCommand = false;
                    commMgr.blnCallConnected = true;

                    if (focusByteDataRead == null)
                    {
                        commMgr.intRetryCounts++;
                        lstTest.Items.Add("Unable to read Secrete code verification Response. Retry " + commMgr.intRetryCounts + " in progress!");
                    }
                    else
                    {
                        // On success the stored response is cleared, so the next exchange cannot
                        // mistake it for its own reply. The local timer is then shut down.
                        lstTest.Items.Add("Connected");
                        commMgr.bytResponse = null;
                        objTimer.Close();
                        objTimer.Stop();
                    }
                }

                // Returns true whenever a non-empty reply was present, without looking at its
                // contents.
                return true;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                MessageBox.Show("Error Connect " + strErrorMsg + ex.StackTrace);
                return false;
            }


        }

        private void DisplayPanelResponse(InitializeProgramCode initialProgramCode)
        {
            try
            {
                switch (initialProgramCode)
                {
                    case InitializeProgramCode.CHANGE_SECRET_CODE:
                        break;
                    case InitializeProgramCode.CLEAR_SECRET_CODE:
                        break;
                    case InitializeProgramCode.VERIFY_SECRET_CODE:
                        break;
                    case InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD:
                        break;
                }
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }



        /// <summary>
        /// Elapsed handler for the upload and download timers. Each tick adds one to intTimeOut and
        /// issues a read, until the count reaches 7 or a reply sets exitFlag. The wait loops treat
        /// a count above 6 as a timeout. For example, 7 ticks at 295 ms is about 2.1 s for an
        /// upload, 7 at 100 ms is 0.7 s for most downloads, and 7 at 200 ms is 1.4 s for Zone or
        /// Custom.
        /// </summary>
        private void Timer_tick(object sender, System.EventArgs e)
        {
            try
            {
                // The upper bound of 7 matches the "> 6" test in the wait loops, so the counter
                // stops exactly at the value that triggers a resend.
                if (CommunicationManager.intTimeOut < 7 && !commMgr.exitFlag)
                {
                    CommunicationManager.intTimeOut++;
                    Trace.WriteLine("Read issued");
                    commMgr.Read();
                }
                else
                {
                    // Once the limit is reached or a reply has arrived, the timer that raised this
                    // tick is disabled and stopped.
                    ((System.Timers.Timer)sender).Enabled = false;
                    ((System.Timers.Timer)sender).Stop();
                }
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }

        #endregion

        #region Closebutton

        private void btnClear_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Ends the session and closes the form. If the port is open, the user is asked whether to
        /// end the connection: OK closes the port first, and Cancel only sets exitFlag and discards
        /// the buffers. Any exception along the way still leads to Close in the catch block.
        /// </summary>
        private void btnCloseOnUpDown1_Click(object sender, System.EventArgs e)
        {

            try
            {
                if (commMgr.objComm.IsOpen)
                {
                    if (MessageBox.Show("PK5 is still communicating with panel. Do you want to end connection", "PK5", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        commMgr.objComm.Close();
                        // Setting exitFlag lets any DoEvents wait loop still on the stack finish
                        // on its next pass.
                        commMgr.exitFlag = true;
                        commMgr.objComm.DiscardOutBuffer();
                        commMgr.objComm.DiscardInBuffer();
                        this.Close();
                    }
                    else
                    {
                        commMgr.exitFlag = true;
                        commMgr.objComm.DiscardOutBuffer();
                        commMgr.objComm.DiscardInBuffer();
                        this.Close();
                    }
                }
                else
                {
                    // With the port already closed, only the wait flag is set before the form
                    // closes.
                    commMgr.exitFlag = true;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                Close();
            }
        }
        #endregion

        #region ResolutionHelper

        /// <summary>
        /// Scales the form down when the primary screen is smaller than 1024x768 in both
        /// directions. The factors are screen width divided by 1024 and height divided by 768. For
        /// example, on an 800x600 screen both factors are 0.78125, the font becomes 8.25 x 0.78125
        /// = about 6.45 pt, or 7.25 x 0.78125 = about 5.66 pt at 120 DPI, and the form is then
        /// trimmed and moved.
        /// </summary>
        private void ResolutionHelper()
        {
            float CurrentWidth, CurrentHeight;
            CurrentWidth = System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
            CurrentHeight = System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;

            // Both factors must be below 1, so a 1280x720 screen (width factor 1.25) is left
            // unscaled.
            if (CurrentWidth < 1.0 && CurrentHeight < 1.0)
            {
                try
                {
                    SizeF factors;
                    Font ControlFont;

                    // The two branches differ only in the base font size: 8.25 normally and 7.25
                    // when checkDPI found 120 DPI.
                    if (!boolDpiCheck)
                    {
                        factors = new SizeF(System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                        ControlFont = new Font("Tahoma", 8.25f * (System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                    }
                    else
                    {
                        factors = new SizeF(System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                        ControlFont = new Font("Tahoma", 7.25f * (System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                    }




                    // Control.Scale also resizes nested controls. The font is set only on the
                    // direct children, so nested controls that carry their own Font from
                    // InitializeComponent, such as textBox1 and lstTest, keep it.
                    foreach (Control ctrls in this.Controls)
                    {
                        ctrls.Scale(factors);
                        ctrls.Font = ControlFont;
                    }

                    // A fixed trim of 90 by 115 pixels is applied after the scaling, and the form
                    // is placed at 140,140 on the desktop.
                    this.Height = this.Height - 90;
                    this.Width = this.Width - 115;
                    SetDesktopLocation(140, 140);
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion

        #region Control

        /// <summary>
        /// Picks the label used in the upload log line. The checks run in order and each overwrites
        /// the last, so when several flags are set the last match wins: config and time together
        /// give "Time date". With no flag set it returns null, and the log line then has an empty
        /// gap where the label would be.
        /// </summary>
        private string setDisplay(UploadFilters filters)
        {
            string display = null;

            if (filters.blnConfigData)
                display = "Config data";
            if (filters.blnHistoryData)
                display = "History";
            if (filters.blnSystemStatusData)
                display = "System status";
            if (filters.blnTimeData)
                display = "Time date";
            // The voltage flag shares the "System status" label, just as it shares the status
            // analysis branch in UploadCommands.
            if (filters.blnVoltageData)
                display = "System status";

            return display;

        }
        /// <summary>
        /// Upload  all command 
        /// </summary>
        /// <param name="intUploadCommand"></param>
        /// <returns></returns>
        private bool UploadCommands(UploadProgramCode intUploadCommand)
        {
            // Sends one upload request and waits for the reply, resending on timeouts. The reply
            // is then analysed by the branches selected in filters. Each branch checks a stage
            // counter on commMgr, copies that stage's part of ProtocolManager.facp into facp after
            // WaitForResponse, and saves through Manager. An empty reply triggers a nested call to
            // this method for up to two further tries.
            try
            {


                /// display message creation
                string displaymessage = setDisplay(filters);
                // Counts resends for the log text only. The give-up decision uses intRetryCount.
                int retry = 0;

                // A new local timer is created on every call, and its ticks drive Timer_tick.
                System.Timers.Timer objTimer = new System.Timers.Timer();
                protoMgr.UploadPackets = true;
                // Cleared before sending so that a true value left by the previous exchange does
                // not end the wait loop at once.
                commMgr.exitFlag = false;

                /// Upload timer interval of 295 miliseconds
                objTimer.Interval = 295;
                // The timer stays off until after Write, so no read is attempted before the
                // request is on the wire.
                objTimer.Enabled = false;

                /// Timeout and Retry variables set to zero before uploading
                CommunicationManager.intTimeOut = 0;
                intRetryCount = 0;
                // Tells Timer_tick1 to use the 295 ms upload interval.
                CommunicationManager.blnUploadCommand = true;

                /// The communication protocol /command is select(SERIAL or ETHERNET)  gets frame and transmits to the panel
                commMgr.bytRequest = commMgr.Upload(intUploadCommand);

                ///The serial protocol port is set during the connect command
                commMgr.objComm.RtsEnable = true;
                // Read bookkeeping and the counters are cleared again after the request is built,
                // so nothing from the previous exchange is reused.
                commMgr.intNoOfBytesToread = 0;
                CommunicationManager.strByteLength = null;
                intRetryCount = 0;
                CommunicationManager.intTimeOut = 0;


                // When the port is closed, nothing is sent and the wait is skipped. The checks
                // below then see whatever bytResponse and exitFlag already hold.
                if (commMgr.objComm.IsOpen)
                {
                    /// Packet from communication manager written on the serial port
                    commMgr.Write();

                    lstTest.Items.Add("PK5 requested " + displaymessage + " data upload");
                    int n = lstTest.Items.Count;
                    // Selecting the last item scrolls the log so the newest line stays visible.
                    lstTest.SelectedIndex = n - 1;
                    /// Timer is enabled to check whether there is response from panel
                    objTimer.Enabled = true;
                    objTimer.Elapsed += new ElapsedEventHandler(Timer_tick);
                    objTimer.Start();



                    // Runs until a reply sets exitFlag or Close Port or Close sets it. Each pass
                    // checks the tick count and yields to the message queue with DoEvents.
                    while (!commMgr.exitFlag)
                    {
                        if (commMgr.objComm.IsOpen)
                        {
                            // A count above 6 means seven ticks passed with no reply, about 2.1 s
                            // at 295 ms per tick.
                            if (CommunicationManager.intTimeOut > 6)
                            {
                                // Allows four resends. The fifth timeout fails, because
                                // intRetryCount is already 4 at that point.
                                if (intRetryCount > 3)
                                {
                                    lstTest.Items.Add("Maximum retries occured.");
                                    lstTest.Items.Add("Panel unable to send uploaded data.");
                                    objTimer.Stop();
                                    return false;
                                }

                                intRetryCount++;
                                retry += 1;
                                ///Upload timer counter set to zero
                                CommunicationManager.intTimeOut = 0;
                                // The 1.5 s pause blocks the UI thread. The timer keeps ticking
                                // meanwhile, which is why the count is zeroed before the pause.
                                Thread.Sleep(1500);
                                //Port is again transfered data
                                lstTest.Items.Add("Timed out occured PK5 resending" + retry.ToString() + ".");
                                // The flag is checked again because a read during the pause may
                                // already have brought the reply in.
                                if (!commMgr.exitFlag)
                                {
                                    commMgr.Write();
                                    objTimer.Start();
                                }

                            }
                            Application.DoEvents();
                        }

                    }
                }

                // No reply stored at all means the panel did not answer, and the log says so
                // before returning false.
                if (commMgr.bytResponse == null)
                {
                    lstTest.Items.Add("Panel unable to process uploaded data request.");
                    return false;
                }

                if (commMgr.bytResponse != null)
                {
                    // The array is replaced by a reference to the stored reply, so ResponseByte
                    // and commMgr.bytResponse point to the same bytes.
                    ResponseByte = new byte[commMgr.bytResponse.Length];
                    ResponseByte = commMgr.bytResponse;
                }
                else
                {
                    return false;

                }

                // Analysis runs only when the wait ended through exitFlag. Otherwise the method
                // ends with false below.
                if (commMgr.exitFlag)
                {
                    commMgr.blnCallConnected = true;
                    // The local upload timer is stopped here, so Timer_tick no longer polls the
                    // port during the analysis.
                    objTimer.Stop();

                    #region Response Analysis

                    #region ConfigData
                    // Configuration replies come in seven stages tracked by
                    // commMgr.intConfigDataFlag. The stages are an else-if chain, so a reply is
                    // handled only by the stage the counter held when it came.
                    if (filters.blnConfigData)
                    {

                        if (commMgr.intConfigDataFlag == 1)
                        {

                            // Retry rule shared by every stage: the first empty reply raises
                            // intRetryCounts to 1 and retries, the second raises it to 2 and
                            // retries, and the third reaches 3, resets the counter to 0 and
                            // returns false.
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    // The nested call sends the same command again. Its result is
                                    // kept in blnResult, and this call then continues with the
                                    // checks below.
                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {
                                // After WaitForResponse has handled the bytes, the panel sections
                                // are read from the static ProtocolManager.facp. Stage 1 takes the
                                // NACs, the relays and the system setup.
                                commMgr.WaitForResponse(ResponseByte);
                                facp.ConfigData.inputOutput.nACs = ProtocolManager.facp.ConfigData.inputOutput.nACs;
                                facp.ConfigData.inputOutput.relays = ProtocolManager.facp.ConfigData.inputOutput.relays;
                                facp.ConfigData.systemSetup = ProtocolManager.facp.ConfigData.systemSetup;
                                commMgr.intConfigDataFlag = commMgr.intConfigDataFlag + 1;

                                // Each finished stage sends a NoCommand frame through Connect.
                                // That replaces commMgr.bytRequest and, on success, clears
                                // commMgr.bytResponse.
                                this.NoCommand();
                            }


                        }
                        // Stage 2 copies only the dact option module.
                        else if (commMgr.intConfigDataFlag == 2)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {


                                commMgr.WaitForResponse(ResponseByte);
                                facp.ConfigData.optionModules.dact = ProtocolManager.facp.ConfigData.optionModules.dact;
                                commMgr.intConfigDataFlag = commMgr.intConfigDataFlag + 1;
                                this.NoCommand();
                            }

                        }
                        // Stage 3 copies annBus and annBusPrinter from the option modules.
                        else if (commMgr.intConfigDataFlag == 3)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {

                                commMgr.WaitForResponse(ResponseByte);
                                facp.ConfigData.optionModules.annBus = ProtocolManager.facp.ConfigData.optionModules.annBus;
                                facp.ConfigData.optionModules.annBusPrinter = ProtocolManager.facp.ConfigData.optionModules.annBusPrinter;

                                commMgr.intConfigDataFlag = commMgr.intConfigDataFlag + 1;
                                this.NoCommand();
                            }
                        }
                        // Stage 4 copies the event codes for both the primary and the secondary
                        // central station phone.
                        else if (commMgr.intConfigDataFlag == 4)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {


                                commMgr.WaitForResponse(ResponseByte);
                                facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes = ProtocolManager.facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes;
                                facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes = ProtocolManager.facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes;
                                commMgr.intConfigDataFlag = commMgr.intConfigDataFlag + 1;
                                this.NoCommand();
                            }
                        }

                        // Stage 5 copies the zone data.
                        else if (commMgr.intConfigDataFlag == 5)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {

                                commMgr.WaitForResponse(ResponseByte);
                                facp.ConfigData.inputOutput.zone = ProtocolManager.facp.ConfigData.inputOutput.zone;
                                commMgr.intConfigDataFlag = commMgr.intConfigDataFlag + 1;
                                this.NoCommand();
                            }
                        }
                        // Stage 6 copies customAdjective and customNoun.
                        else if (commMgr.intConfigDataFlag == 6)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {

                                commMgr.WaitForResponse(ResponseByte);
                                facp.ConfigData.inputOutput.customAdjective = ProtocolManager.facp.ConfigData.inputOutput.customAdjective;
                                facp.ConfigData.inputOutput.customNoun = ProtocolManager.facp.ConfigData.inputOutput.customNoun;
                                commMgr.intConfigDataFlag = commMgr.intConfigDataFlag + 1;
                                this.NoCommand();
                            }
                        }
                        // Stage 7 copies the panel secret and maintenance codes and then saves the
                        // whole facp as the Uploaded configuration for
                        // CustomerDetail.intCustomerIdForConfigure.
                        else if (commMgr.intConfigDataFlag == 7)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {

                                commMgr.WaitForResponse(ResponseByte);
                                facp.strPanelSecretCode = ProtocolManager.facp.strPanelSecretCode;
                                facp.strPanelMaintenanceCode = ProtocolManager.facp.strPanelMaintenanceCode;

                                ///Save uploaded configuration.
                                switch (mgr.addConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Uploaded", ref facp))
                                {
                                    // Return code 0 from addConfigurationData means a new record
                                    // was stored.
                                    case 0:
                                        MessageBox.Show("Configuration data saved successfully in database as Uploaded.", "Uploaded Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        break;

                                    // Return code 4 means an Uploaded record already exists. Yes
                                    // overwrites it through saveConfigurationData and returns that
                                    // call's outcome, while No leaves the stored record as it was.
                                    case 4:
                                        if (MessageBox.Show("Uploaded configuration details already exists for the customer.\nDo you want to overwrite details in database?", "Uploaded Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            int intRetVal = mgr.saveConfigurationData(CustomerDetail.intCustomerIdForConfigure, 1, "Uploaded", ref facp);
                                            if (intRetVal == 0)
                                            {
                                                return true;
                                            }
                                            else
                                            {
                                                MessageBox.Show("Error saving Uploaded data into database.", "PK-5", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                return false;
                                            }
                                        }
                                        break;
                                }

                                // Any other addConfigurationData code, and a No answer, also end
                                // here with true.
                                return true;
                            }
                        }
                    }

                    #endregion ConfigData

                    #region History
                    // History comes in four groups tracked by commMgr.intHistoryGroupFlag. Group n
                    // goes to historyData[n-1] and is saved with the pair (n-1, n). Like the
                    // config stages, a reply is handled only by the group the counter held.
                    if (filters.blnHistoryData)
                    {
                        if (commMgr.intHistoryGroupFlag == 1)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {


                                commMgr.WaitForResponse(ResponseByte);
                                // Replies of 15 bytes or fewer are passed to WaitForResponse but
                                // not saved. For example, a 12-byte reply still moves the counter
                                // to the next group without a database write.
                                if (ResponseByte.Length > 15)
                                {
                                    facp.historyData[0] = ProtocolManager.facp.historyData[0];

                                    // Both timestamp arguments are DateTime.Now.ToString(),
                                    // formatted in the current culture.
                                    intRet = mgr.AddHistoryDataToDB(CustomerDetail.intCustId, 0, 1, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);

                                    if (intRet == 0)
                                    {
                                        // A successful save clears the filter.
                                        filters.blnHistoryData = false;
                                    }
                                }



                                // The counter advances whether or not anything was saved.
                                commMgr.intHistoryGroupFlag = commMgr.intHistoryGroupFlag + 1;
                            }
                        }
                        else if (commMgr.intHistoryGroupFlag == 2)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {
                                commMgr.WaitForResponse(ResponseByte);
                                if (ResponseByte.Length > 15)
                                {
                                    facp.historyData[1] = ProtocolManager.facp.historyData[1];

                                    int intRetval = mgr.AddHistoryDataToDB(CustomerDetail.intCustId, 1, 2, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);

                                    if (intRetval == 0)
                                    {
                                        filters.blnHistoryData = false;
                                    }
                                }

                                commMgr.intHistoryGroupFlag = commMgr.intHistoryGroupFlag + 1;
                            }
                        }
                        else if (commMgr.intHistoryGroupFlag == 3)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }
                            }
                            else
                            {


                                commMgr.WaitForResponse(ResponseByte);
                                if (ResponseByte.Length > 15)
                                {
                                    facp.historyData[2] = ProtocolManager.facp.historyData[2];

                                    intRet = mgr.AddHistoryDataToDB(CustomerDetail.intCustId, 2, 3, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);

                                    if (intRet == 0)
                                    {
                                        filters.blnHistoryData = false;
                                    }
                                }


                                commMgr.intHistoryGroupFlag = commMgr.intHistoryGroupFlag + 1;

                            }
                        }
                        else if (commMgr.intHistoryGroupFlag == 4)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {

                                commMgr.WaitForResponse(ResponseByte);
                                if (ResponseByte.Length > 15)
                                {
                                    facp.historyData[3] = ProtocolManager.facp.historyData[3];
                                    intRet = mgr.AddHistoryDataToDB(CustomerDetail.intCustId, 3, 4, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);

                                    if (intRet == 0)
                                    {
                                        filters.blnHistoryData = false;
                                    }
                                }
                                // The fourth group ends the history analysis with true, whatever
                                // the save returned.
                                return true;
                            }
                        }
                    }
                    #endregion History

                    #region WalkTest
                    // Walk test data also comes in four groups, tracked by
                    // commMgr.intWalktestGroupFlag. Group n goes to walktestData[n-1] and is saved
                    // with the pair (n-1, n+4), so 5 to 8. There is no minimum reply length here,
                    // unlike the history groups.
                    if (filters.blnWalkTestData)
                    {
                        if (commMgr.intWalktestGroupFlag == 1)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {


                                commMgr.WaitForResponse(ResponseByte);
                                facp.walktestData[0] = ProtocolManager.facp.walktestData[0];
                                intRet = mgr.AddWalktestDataToDB(CustomerDetail.intCustId, 0, 5, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);

                                if (intRet == 0)
                                {
                                    filters.blnWalkTestData = false;
                                }
                                // The counter advances even when the save returned non-zero.
                                commMgr.intWalktestGroupFlag = commMgr.intWalktestGroupFlag + 1;
                            }
                        }
                        else if (commMgr.intWalktestGroupFlag == 2)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {
                                commMgr.WaitForResponse(ResponseByte);
                                facp.walktestData[1] = ProtocolManager.facp.walktestData[1];
                                intRet = mgr.AddWalktestDataToDB(CustomerDetail.intCustId, 1, 6, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);

                                if (intRet == 0)
                                {
                                    filters.blnWalkTestData = false;
                                }
                                commMgr.intWalktestGroupFlag = commMgr.intWalktestGroupFlag + 1;
                            }
                        }
                        else if (commMgr.intWalktestGroupFlag == 3)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {

                                commMgr.WaitForResponse(ResponseByte);
                                facp.walktestData[2] = ProtocolManager.facp.walktestData[2];
                                intRet = mgr.AddWalktestDataToDB(CustomerDetail.intCustId, 2, 7, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);

                                if (intRet == 0)
                                {
                                    filters.blnWalkTestData = false;
                                }
                                commMgr.intWalktestGroupFlag = commMgr.intWalktestGroupFlag + 1;
                            }
                        }
                        else if (commMgr.intWalktestGroupFlag == 4)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {

                                commMgr.WaitForResponse(ResponseByte);
                                facp.walktestData[3] = ProtocolManager.facp.walktestData[3];
                                intRet = mgr.AddWalktestDataToDB(CustomerDetail.intCustId, 3, 8, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);

                                if (intRet == 0)
                                {
                                    filters.blnWalkTestData = false;
                                }
                                // The fourth walk test group ends the analysis with true.
                                return true;
                            }
                        }
                    }
                    #endregion

                    #region Status
                    // The status branch runs for either the system status or the voltage flag. The
                    // constants passed to the save calls are 10 for panel status and 11 for zone
                    // status.
                    if (filters.blnSystemStatusData || filters.blnVoltageData)
                    {
                        if (commMgr.intSystemStatusDataFlag == 1)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {
                                commMgr.WaitForResponse(ResponseByte);
                                facp.SystemStatusData.panelStatus = ProtocolManager.facp.SystemStatusData.panelStatus;
                                facp.SystemStatusData.zonesStatus = ProtocolManager.facp.SystemStatusData.zonesStatus;

                                // Zone status is saved only when the panel status save returned 0,
                                // so intRet holds the first failure code.
                                intRet = mgr.AddPanelStatusDataToDB(CustomerDetail.intCustId, 10, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);
                                if (intRet == 0)
                                {
                                    intRet = mgr.AddZoneStatusDataToDB(CustomerDetail.intCustId, 11, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);
                                }

                                // The stage counter moves to 2 only when both saves returned 0, so
                                // a failed save leaves stage 1 in place for the next call.
                                if (intRet == 0)
                                    commMgr.intSystemStatusDataFlag++;
                            }
                        }
                        // Stage 2 handles every later reply: it repeats the copy and both saves
                        // and leaves the counter at 2.
                        else if (commMgr.intSystemStatusDataFlag == 2)
                        {
                            if (ResponseByte.Length == 0)
                            {
                                if (commMgr.intRetryCounts < 4)
                                {
                                    commMgr.intRetryCounts++;

                                    if (commMgr.intRetryCounts == 3)
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }

                                    blnResult = UploadCommands(intUploadCommand);
                                }
                                else
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                            }
                            else
                            {

                                commMgr.WaitForResponse(ResponseByte);
                                facp.SystemStatusData.panelStatus = ProtocolManager.facp.SystemStatusData.panelStatus;
                                facp.SystemStatusData.zonesStatus = ProtocolManager.facp.SystemStatusData.zonesStatus;

                                intRet = mgr.AddPanelStatusDataToDB(CustomerDetail.intCustId, 10, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);
                                if (intRet == 0)
                                {
                                    intRet = mgr.AddZoneStatusDataToDB(CustomerDetail.intCustId, 11, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);
                                }
                            }

                        }
                    }
                    #endregion System Status

                    #region Time Date

                    // Holds the reply time as Day/Month/Year Hour:Minute:Seconds, built from the
                    // strFeatureValue of each timeDateData field.
                    string strLog = null;

                    // Time data has no stage counter: one non-empty reply is copied whole from
                    // ProtocolManager.facp and saved with the constant 9.
                    if (filters.blnTimeData)
                    {
                        if (ResponseByte.Length == 0)
                        {
                            if (commMgr.intRetryCounts < 4)
                            {
                                commMgr.intRetryCounts++;

                                if (commMgr.intRetryCounts == 3)
                                {
                                    commMgr.intRetryCounts = 0;
                                    return false;
                                }

                                blnResult = UploadCommands(intUploadCommand);
                            }
                            else
                            {
                                commMgr.intRetryCounts = 0;
                                return false;
                            }

                        }
                        else
                        {

                            strLog = null;

                            commMgr.WaitForResponse(ResponseByte);

                            facp.timeDateData = ProtocolManager.facp.timeDateData;

                            strLog = strLog + facp.timeDateData.Day.strFeatureValue + "/";

                            strLog = strLog + facp.timeDateData.Month.strFeatureValue + "/";

                            strLog = strLog + facp.timeDateData.Year.strFeatureValue + " ";

                            strLog = strLog + facp.timeDateData.Hour.strFeatureValue + ":";

                            strLog = strLog + facp.timeDateData.Minute.strFeatureValue + ":";

                            strLog = strLog + facp.timeDateData.Seconds.strFeatureValue;

                            intRet = mgr.AddTimeDateDataToDB(CustomerDetail.intCustId, 9, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), ref facp);

                            if (intRet == 0)
                            {
                                // Only a save that returns 0 clears the time filter.
                                filters.blnTimeData = false;
                            }
                        }
                    }
                    #endregion Timedate
                    // Reached after the analysis whenever no branch returned earlier, including
                    // when no filter flag was set.
                    return true;
                    #endregion Response Analysis
                }


                // Reached when exitFlag is still false, which happens when the port was closed and
                // the wait loop never ran.
                return false;
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Starts a configuration download from whatever stage commMgr.intDownloadConfigDataFlag
        /// currently holds, because the counter is not reset here.
        /// </summary>
        private void btnDownloadToPanel_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool blnResult = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Download all command 
        /// </summary>
        /// <param name="downloadProgramCode"></param>
        /// <returns></returns>

        private bool DownloadCommands(DownloadProgramCode downloadProgramCode)
        {

            // Sends one download request built from the stored data of CustomerDetail.intCustId,
            // waits for the reply, resends on timeouts, and hands the reply to
            // AnalyzeDownloadResponse. For ConfigData that method calls back into this one to send
            // the next stage, so a full configuration download runs as a chain of nested calls.
            try
            {
                byte[] focusByteDataRead;

                string focusResult = null;

                /// Download String creation
                focusResult = setDisplayDownload(downloadProgramCode);

                int retry = 0;

                System.Timers.Timer objTimer = new System.Timers.Timer();

                commMgr.exitFlag = false;

                // Clearing the upload flag keeps the faster read interval for anything polling
                // through Timer_tick1.
                CommunicationManager.blnUploadCommand = false;
                // The request bytes come from Download, using the customer ID and the program
                // code.
                commMgr.bytRequest = commMgr.Download(CustomerDetail.intCustId, downloadProgramCode);

                /// Timer for begining of the download 
                if ((int)downloadProgramCode == (int)DownloadProgramCode.Zone || (int)downloadProgramCode == (int)DownloadProgramCode.CUSTOM_NOUN_ADJ_DOWNLOAD)
                {
                    // Zone and Custom get 200 ms ticks, so their timeout is about 1.4 s instead of
                    // the 0.7 s that seven 100 ms ticks give every other code.
                    objTimer.Interval = 200;
                }
                else
                {
                    objTimer.Interval = 100;
                }


                CommunicationManager.intTimeOut = 0;
                intRetryCount = 0;
                // The timer stays off until the request has been written.
                objTimer.Enabled = false;
                CommunicationManager.strByteLength = null;

                commMgr.objComm.RtsEnable = true;



                if (commMgr.objComm.IsOpen)
                {
                    /// Writes the Request packet 
                    commMgr.Write();

                    lstTest.Items.Add("PK5 sent " + focusResult + " data to be downloaded.");

                    /// Timer enabled to check whether there is response from the panel
                    objTimer.Enabled = true;

                    // Timer_tick counts intTimeOut up to 7 and polls the port on each tick.
                    objTimer.Elapsed += new ElapsedEventHandler(Timer_tick);
                    objTimer.Start();

                    #region Check For Download Timeout
                    // Read bytes
                    while (!commMgr.exitFlag)
                    {
                        if (commMgr.objComm.IsOpen)
                        {
                            // A count above 6 means seven ticks with no reply.
                            if (CommunicationManager.intTimeOut > 6)
                            {
                                Trace.WriteLine("Retry  --- " + intRetryCount.ToString());
                                // Allows three resends. The fourth timeout fails, because
                                // intRetryCount is already 3.
                                if (intRetryCount > 2)
                                {
                                    lstTest.Items.Add("Maximum retries occured.");
                                    objTimer.Stop();
                                    return false;
                                }

                                intRetryCount++;
                                retry += 1;

                                //Download timer counter set to zero
                                CommunicationManager.intTimeOut = 0;

                                lstTest.Items.Add("Timed out occured PK5 resending" + retry.ToString() + ".");

                                // The pause before a resend is 700 ms here, shorter than the 1.5 s
                                // used for uploads.
                                Thread.Sleep(700);

                                //Port is again transfered data
                                if (!commMgr.exitFlag)
                                {
                                    commMgr.Write();
                                    objTimer.Start();
                                }

                            }
                            Application.DoEvents();
                        }

                    }

                    #endregion
                }
                else
                {
                    // With the port closed, nothing is sent and the download fails at once.
                    return false;
                }

                #region Read bytes and compare

                // A null bytResponse throws here and is caught below, so a missing reply returns
                // false.
                focusByteDataRead = new byte[commMgr.bytResponse.Length];
                focusByteDataRead = commMgr.bytResponse;

                // The result is whatever the analysis reports, which is also what a nested stage
                // call returns to its caller.
                bool focusOk = AnalyzeDownloadResponse(focusByteDataRead, downloadProgramCode);

                return focusOk;

                #endregion


            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Interprets a download reply for the given program code, and only when exitFlag shows the
        /// wait finished. The parameter hides the form's ResponseByte field. For ConfigData, each
        /// non-empty reply is passed to WaitForResponse, the stage counter is advanced, and the
        /// next stage is sent by calling DownloadCommands again. For every other listed code, a
        /// non-empty reply is only handed to WaitForResponse.
        /// </summary>
        private bool AnalyzeDownloadResponse(byte[] ResponseByte, DownloadProgramCode downloadProgramCode)
        {
            try
            {
                if (commMgr.exitFlag)
                {
                    commMgr.blnCallConnected = true;
                    // Stops the form-level timer, not the local timer created in DownloadCommands.
                    timer.Stop();

                    bool blnDownloadResult;

                    #region Response Compare

                    switch (downloadProgramCode)
                    {

                        case DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD:
                            {
                                // ConfigData stages run 1 to 7 on
                                // commMgr.intDownloadConfigDataFlag, and ExecuteCommands can
                                // preset the starting stage. Stages 1 to 5 return what their
                                // nested call returns, so later blocks never run on their reply;
                                // stage 6 moves on to 7, which saves.
                                if (commMgr.intDownloadConfigDataFlag == 1)
                                {
                                    // Same retry rule as uploads: empty replies retry at counts 1
                                    // and 2, and the third resets intRetryCounts to 0 and fails.
                                    if (ResponseByte.Length == 0)
                                    {
                                        if (commMgr.intRetryCounts < 4)
                                        {
                                            commMgr.intRetryCounts++;

                                            if (commMgr.intRetryCounts == 3)
                                            {
                                                commMgr.intRetryCounts = 0;
                                                return false;
                                            }

                                            return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                        }
                                        else
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }

                                    }
                                    else
                                    {
                                        // The counter is advanced before the nested call, so
                                        // DownloadCommands builds the request for the next stage.
                                        commMgr.WaitForResponse(ResponseByte);
                                        commMgr.intDownloadConfigDataFlag = commMgr.intDownloadConfigDataFlag + 1;
                                        return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                    }

                                }
                                if (commMgr.intDownloadConfigDataFlag == 2)
                                {
                                    if (ResponseByte.Length == 0)
                                    {
                                        if (commMgr.intRetryCounts < 4)
                                        {
                                            commMgr.intRetryCounts++;

                                            if (commMgr.intRetryCounts == 3)
                                            {
                                                commMgr.intRetryCounts = 0;
                                                return false;
                                            }

                                            return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                        }
                                        else
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }

                                    }
                                    else
                                    {

                                        commMgr.WaitForResponse(ResponseByte);
                                        commMgr.intDownloadConfigDataFlag = commMgr.intDownloadConfigDataFlag + 1;
                                        return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                    }


                                }
                                if (commMgr.intDownloadConfigDataFlag == 3)
                                {
                                    if (ResponseByte.Length == 0)
                                    {
                                        if (commMgr.intRetryCounts < 4)
                                        {
                                            commMgr.intRetryCounts++;

                                            if (commMgr.intRetryCounts == 3)
                                            {
                                                commMgr.intRetryCounts = 0;
                                                return false;
                                            }

                                            return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                        }
                                        else
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }
                                    }
                                    else
                                    {

                                        commMgr.WaitForResponse(ResponseByte);
                                        commMgr.intDownloadConfigDataFlag = commMgr.intDownloadConfigDataFlag + 1;
                                        return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                    }

                                }
                                if (commMgr.intDownloadConfigDataFlag == 4)
                                {
                                    if (ResponseByte.Length == 0)
                                    {
                                        if (commMgr.intRetryCounts < 4)
                                        {
                                            commMgr.intRetryCounts++;

                                            if (commMgr.intRetryCounts == 3)
                                            {
                                                commMgr.intRetryCounts = 0;
                                                return false;
                                            }

                                            return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                        }
                                        else
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }
                                    }
                                    else
                                    {

                                        commMgr.WaitForResponse(ResponseByte);
                                        commMgr.intDownloadConfigDataFlag = commMgr.intDownloadConfigDataFlag + 1;
                                        return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                    }


                                }
                                if (commMgr.intDownloadConfigDataFlag == 5)
                                {
                                    if (ResponseByte.Length == 0)
                                    {
                                        if (commMgr.intRetryCounts < 4)
                                        {
                                            commMgr.intRetryCounts++;

                                            if (commMgr.intRetryCounts == 3)
                                            {
                                                commMgr.intRetryCounts = 0;
                                                return false;
                                            }

                                            return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                        }
                                        else
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }
                                    }
                                    else
                                    {

                                        commMgr.WaitForResponse(ResponseByte);
                                        commMgr.intDownloadConfigDataFlag = commMgr.intDownloadConfigDataFlag + 1;
                                        return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                    }

                                }
                                if (commMgr.intDownloadConfigDataFlag == 6)
                                {
                                    if (ResponseByte.Length == 0)
                                    {
                                        if (commMgr.intRetryCounts < 4)
                                        {
                                            commMgr.intRetryCounts++;

                                            if (commMgr.intRetryCounts == 3)
                                            {
                                                commMgr.intRetryCounts = 0;
                                                return false;
                                            }

                                            return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                        }
                                        else
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }
                                    }
                                    else
                                    {

                                        // Stage 6 is the last one sent: the counter moves on to 7,
                                        // whose block below saves on this reply.
                                        commMgr.WaitForResponse(ResponseByte);
                                        commMgr.intDownloadConfigDataFlag = commMgr.intDownloadConfigDataFlag + 1;
                                    }

                                }
                                if (commMgr.intDownloadConfigDataFlag == 7)
                                {
                                    if (ResponseByte.Length == 0)
                                    {
                                        if (commMgr.intRetryCounts < 4)
                                        {
                                            commMgr.intRetryCounts++;

                                            if (commMgr.intRetryCounts == 3)
                                            {
                                                commMgr.intRetryCounts = 0;
                                                return false;
                                            }

                                            return DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                                        }
                                        else
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }
                                    }
                                    else
                                    {

                                        // Stage 7 ends the chain by saving facp as the Downloaded
                                        // configuration. facp holds only what earlier uploads in
                                        // this form copied into it.
                                        commMgr.WaitForResponse(ResponseByte);

                                        switch (mgr.addConfigurationData(CustomerDetail.intCustomerIdForConfigure, "Downloaded", ref facp))
                                        {
                                            // Return code 0 from addConfigurationData means a new
                                            // Downloaded record was stored.
                                            case 0:
                                                MessageBox.Show("Configuration data saved successfully in database as Downloaded.", "Downloaded Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                break;

                                            // Return code 4 means a Downloaded record already
                                            // exists. Yes overwrites it and returns that save's
                                            // outcome, while No keeps the stored record.
                                            case 4:
                                                if (MessageBox.Show("Downloaded configuration details already exists for the customer.\nDo you want to overwrite details in database?", "Downloaded Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    int intRetVal = mgr.saveConfigurationData(CustomerDetail.intCustomerIdForConfigure, 1, "Downloaded", ref facp);
                                                    if (intRetVal == 0)
                                                    {
                                                        return true;

                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Error saving Downloaded data into database.", "PK-5", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                                        return false;
                                                    }
                                                }
                                                break;
                                        }
                                    }


                                }

                                break;
                            }

                        // For the single-frame codes, a non-empty reply is only passed to
                        // WaitForResponse, and the method then returns true.
                        case DownloadProgramCode.CLEAR_HISTORY:
                            {
                                if (ResponseByte.Length == 0)
                                {
                                    if (commMgr.intRetryCounts < 4)
                                    {
                                        commMgr.intRetryCounts++;

                                        if (commMgr.intRetryCounts == 3)
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }

                                        return DownloadCommands(downloadProgramCode);
                                    }
                                    else
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }
                                }
                                else
                                {

                                    commMgr.WaitForResponse(ResponseByte);
                                }

                                break;
                            }

                        case DownloadProgramCode.MANUAL_EVACUATE:
                            {
                                if (ResponseByte.Length == 0)
                                {
                                    if (commMgr.intRetryCounts < 4)
                                    {
                                        commMgr.intRetryCounts++;

                                        if (commMgr.intRetryCounts == 3)
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }

                                        return DownloadCommands(downloadProgramCode);
                                    }
                                    else
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }
                                }
                                else
                                {

                                    commMgr.WaitForResponse(ResponseByte);
                                }

                                break;
                            }

                        case DownloadProgramCode.RESTORE_EVACUATE:
                            {
                                if (ResponseByte.Length == 0)
                                {
                                    if (commMgr.intRetryCounts < 4)
                                    {
                                        commMgr.intRetryCounts++;

                                        if (commMgr.intRetryCounts == 3)
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }

                                        return DownloadCommands(downloadProgramCode);
                                    }
                                    else
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }
                                }
                                else
                                {

                                    commMgr.WaitForResponse(ResponseByte);
                                }

                                break;
                            }

                        case DownloadProgramCode.SILENCE_TROUBLE:
                            {
                                if (ResponseByte.Length == 0)
                                {
                                    if (commMgr.intRetryCounts < 4)
                                    {
                                        commMgr.intRetryCounts++;

                                        if (commMgr.intRetryCounts == 3)
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }

                                        return DownloadCommands(downloadProgramCode);
                                    }
                                    else
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;

                                    }
                                }
                                else
                                {

                                    commMgr.WaitForResponse(ResponseByte);
                                }

                                break;
                            }

                        case DownloadProgramCode.TIME_DATE_DOWNLOAD:
                            {
                                if (ResponseByte.Length == 0)
                                {
                                    if (commMgr.intRetryCounts < 4)
                                    {
                                        commMgr.intRetryCounts++;

                                        if (commMgr.intRetryCounts == 3)
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }

                                        return DownloadCommands(downloadProgramCode);
                                    }
                                    else
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }
                                }
                                else
                                {

                                    commMgr.WaitForResponse(ResponseByte);
                                }

                                break;
                            }

                        case DownloadProgramCode.CLEAR_WALKTEST:
                            {
                                if (ResponseByte.Length == 0)
                                {
                                    if (commMgr.intRetryCounts < 4)
                                    {
                                        commMgr.intRetryCounts++;

                                        if (commMgr.intRetryCounts == 3)
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }

                                        return DownloadCommands(downloadProgramCode);
                                    }
                                    else
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }
                                }
                                else
                                {

                                    commMgr.WaitForResponse(ResponseByte);
                                }

                                break;
                            }

                        case DownloadProgramCode.Zone:
                            {
                                if (ResponseByte.Length == 0)
                                {
                                    if (commMgr.intRetryCounts < 4)
                                    {
                                        commMgr.intRetryCounts++;

                                        if (commMgr.intRetryCounts == 3)
                                        {
                                            commMgr.intRetryCounts = 0;
                                            return false;
                                        }

                                        return DownloadCommands(downloadProgramCode);
                                    }
                                    else
                                    {
                                        commMgr.intRetryCounts = 0;
                                        return false;
                                    }
                                }
                                else
                                {

                                    commMgr.WaitForResponse(ResponseByte);
                                }
                                break;
                            }
                    }
                    #endregion Response Compare
                }

                // Returns true when nothing above returned first, including when exitFlag was
                // false or the code has no case.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions, including those from nested stage calls, end up here as false with
                // the message stored.
                strErrorMsg = ex.Message.ToString();
                return false;
            }
        }
        #endregion

        #region Other Button Events

        private void btnManual_Click(object sender, EventArgs e)
        {

        }

        private void btnRestoralEvacuate_Click(object sender, EventArgs e)
        {

        }

        private void btnTroubleSilence_Click(object sender, EventArgs e)
        {

        }

        private void btnEnableDisable_Click(object sender, EventArgs e)
        {

        }
        #endregion Other Button Events

        #region FormClosing

        /// <summary>
        /// Runs on every way the form closes, so the port is released even when the form is closed
        /// from the title bar.
        /// </summary>
        private void UploadDownload_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (commMgr.objComm.IsOpen)
                    commMgr.objComm.Close();
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Helper
        /// <summary>
        /// Maps a download program code to its log label. Each test is independent and at most one
        /// can match, so the order does not matter. A code with no test returns null.
        /// </summary>
        private string setDisplayDownload(DownloadProgramCode downloadProgramCode)
        {
            string display = null;

            if ((int)DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD == (int)downloadProgramCode)
                display = "Config";

            if ((int)DownloadProgramCode.CLEAR_HISTORY == (int)downloadProgramCode)
                display = "History";
            if ((int)DownloadProgramCode.CLEAR_WALKTEST == (int)downloadProgramCode)
                display = "Walktest";
            if ((int)DownloadProgramCode.CUSTOM_NOUN_ADJ_DOWNLOAD == (int)downloadProgramCode)
                display = "Custom";
            if ((int)DownloadProgramCode.DACT == (int)downloadProgramCode)
                display = "DACT";
            if ((int)DownloadProgramCode.EVENT_CODE_DOWNLOAD == (int)downloadProgramCode)
                display = "Event Codes";
            if ((int)DownloadProgramCode.MANUAL_EVACUATE == (int)downloadProgramCode)
                display = "Manual evac";
            if ((int)DownloadProgramCode.OPTIONS_DOWNLOAD == (int)downloadProgramCode)
                display = "Options";
            if ((int)DownloadProgramCode.RESTORE_EVACUATE == (int)downloadProgramCode)
                display = "Restore evac";
            if ((int)DownloadProgramCode.Security == (int)downloadProgramCode)
                display = "Secrity";
            if ((int)DownloadProgramCode.SILENCE_TROUBLE == (int)downloadProgramCode)
                display = "Silence";
            if ((int)DownloadProgramCode.SYSTEM_PROGRAMMING_DOWNLOAD == (int)downloadProgramCode)
                display = "System prog";
            if ((int)DownloadProgramCode.TIME_DATE_DOWNLOAD == (int)downloadProgramCode)
                display = "Time date";
            if ((int)DownloadProgramCode.Zone == (int)downloadProgramCode)
                display = "Zone";
            return display;
        }
        private void btnConnectOnUpDown_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns on every check box in groupBox12. It is called once at the end of Load, after the
        /// controls have been rescaled.
        /// </summary>
        private void enable()
        {
            foreach (System.Windows.Forms.Control ctrl in groupBox12.Controls)
            {
                if (ctrl is System.Windows.Forms.CheckBox)
                {
                    System.Windows.Forms.CheckBox chkBox = (System.Windows.Forms.CheckBox)ctrl;
                    chkBox.Enabled = true;

                }
            }
        }

        /// <summary>
        /// Does the same as enable: every check box in groupBox12 is switched on.
        /// </summary>
        private void enableDisableControls()
        {

            foreach (System.Windows.Forms.Control ctrl in groupBox12.Controls)
            {
                if (ctrl is System.Windows.Forms.CheckBox)
                {
                    System.Windows.Forms.CheckBox chkBox = (System.Windows.Forms.CheckBox)ctrl;
                    chkBox.Enabled = true;

                }
            }
        }
        #endregion Helper

        #region View Files

        /// <summary>
        /// Sets the static PanelConfigutaion.boolDisableUploaded before opening the dialog modally,
        /// so the flag is already in place when the dialog starts.
        /// </summary>
        private void btnViewUploadFiles_Click(object sender, System.EventArgs e)
        {
            try
            {
                PanelConfigutaion FrmDLL = new PanelConfigutaion();
                PanelConfigutaion.boolDisableUploaded = true;
                FrmDLL.ShowDialog();




            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }

        private void btn_Close_OnUpDown_Click(object sender, EventArgs e)
        {
          

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }


        #endregion View Files

        #region Checkboxes

        private void checkBox37_CheckedChanged(object sender, EventArgs e)
        {

        }


        #endregion

        private void button3_Click(object sender, EventArgs e)
        {

        }


        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unticks every check box that is a direct child of groupBox2. Controls nested deeper are
        /// not visited.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            try
            {
                foreach (System.Windows.Forms.Control ctrl in groupBox2.Controls)
                {
                    if (ctrl is System.Windows.Forms.CheckBox)
                    {
                        System.Windows.Forms.CheckBox chkBox = (System.Windows.Forms.CheckBox)ctrl;
                        chkBox.Checked = false;
                    }

                }
            }

            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Counts the ticked check boxes in groupBox12 and runs ExecuteCommands only when exactly
        /// one is ticked. For example, with checkBox5 and checkBox14 both ticked, the warning
        /// appears as soon as the second one is reached in Controls order, and nothing is sent.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                int k = 0;
                foreach (System.Windows.Forms.Control ctrl in groupBox12.Controls)
                {
                    if (ctrl is System.Windows.Forms.CheckBox)
                    {
                        System.Windows.Forms.CheckBox chkBox = (System.Windows.Forms.CheckBox)ctrl;

                        if (chkBox.Checked)
                            k = k + 1;
                        // The count is tested inside the loop, so the scan stops at the second
                        // ticked box.
                        if (k > 1)
                        {
                            MessageBox.Show("You have selected more than one command at a time. For that use Execute All feature!", "Test Client Commands", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }

                // With nothing ticked, the user is asked to pick a command.
                if (k == 0)
                {
                    MessageBox.Show("Please select command for execute.", "Test Client Commands", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                ExecuteCommands();
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }

        }

        /// <summary>
        /// Runs every ticked command in a fixed order: handshake, upload, download, then module
        /// commands. After each one, textBox1 shows the hex of commMgr.bytRequest at that moment.
        /// button2_Click lets only one box through, but button4_Click can leave several ticked.
        /// </summary>
        private void ExecuteCommands()
        {
            try
            {

                textBox1.Text = "";
                Boolean blnResult = false;
                string strTempSecretCode = null;
                // The port is opened here if needed, so every command below starts with it open.
                if(!commMgr.objComm.IsOpen)
                    commMgr.objComm.Open();

                // Force connect uses the customer's stored secret code when there is one, and
                // otherwise the literal in the else branch.
                if (checkBox1.Checked)
                {
                    strTempSecretCode = Panel.Security.GetSecreteCode(CustomerDetail.intCustId);
                    if (strTempSecretCode != null)
                    {

                        blnResult = Connect(InitializeProgramCode.VERIFY_SECRET_CODE, strTempSecretCode);
                    }
                    else
                    {
                        blnResult = Connect(InitializeProgramCode.VERIFY_SECRET_CODE, "0000");
                    }
                }

                // This block runs only when GetSecreteCode returns a code for the customer, and
                // the request shown afterwards is the one Connect just built.
                if (checkBox2.Checked)
                {
                    strTempSecretCode = Panel.Security.GetSecreteCode(CustomerDetail.intCustId);
                    if (strTempSecretCode != null)
                    {
                        blnResult = Connect(InitializeProgramCode.CHANGE_SECRET_CODE, strTempSecretCode);

                        System.Text.StringBuilder objSb = fillDataPacket();
                        textBox1.Text = "";
                        textBox1.Text = objSb.ToString();
                    }
                }
                // Disconnect asks for confirmation first and is sent with a null secret code.
                if (checkBox3.Checked)
                {
                    if (MessageBox.Show("Do you really want to clear secrete code?", "Test Client", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        blnResult = Connect(InitializeProgramCode.CLEAR_SECRET_CODE, null);

                        System.Text.StringBuilder objSb = fillDataPacket();
                        textBox1.Text = objSb.ToString();
                    }
                }

                // strTempSecretCode is set only by the earlier blocks in this call, so the
                // heartbeat uses the code they found, or the literal fallback.
                if (checkBox4.Checked)
                {
                    if (strTempSecretCode == null)
                        strTempSecretCode = "0000";

                    blnResult = Connect(InitializeProgramCode.REQUEST_FOR_PRODUCT_ID_UPLOAD, strTempSecretCode);

                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }

                #region Upload

                // Each upload box maps to one UploadProgramCode. For config codes, the text shown
                // afterwards can be the NoCommand frame rather than the upload request, because
                // NoCommand runs Connect, which rebuilds commMgr.bytRequest.
                if (checkBox5.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.SYSTEM_PROGRAMMING_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }

                if (checkBox6.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.DACT_CONFIG_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox7.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.OPTIONS_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox8.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.SECURITY_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox9.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.EVENT_CODE_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox10.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.TIME_DATE_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox11.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.PASSWORD_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox12.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.ZONE_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox13.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.CUSTOM_NOUN_ADJ_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox14.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.HISTORY_UPLOAD1);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox15.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.HISTORY_UPLOAD2);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox16.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.HISTORY_UPLOAD3);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox17.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.HISTORY_UPLOAD4);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                #endregion Upload
                #region Download

                // History download is sent as a single frame, and its reply is only passed to
                // WaitForResponse.
                if (checkBox18.Checked)
                {
                    blnResult = DownloadCommands(DownloadProgramCode.CLEAR_HISTORY);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                // Each configuration download box presets commMgr.intDownloadConfigDataFlag to its
                // starting stage before the call. For example, checkBox21 starts at stage 3, and
                // AnalyzeDownloadResponse then chains through the later stages.
                if (checkBox19.Checked)
                {
                    commMgr.intDownloadConfigDataFlag = 1;
                    blnResult = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                    // Both outcomes show the same request text, so success and failure are told
                    // apart only through lstTest.
                    if (blnResult)
                    {
                        System.Text.StringBuilder objSb = fillDataPacket();
                        textBox1.Text = objSb.ToString();
                    }
                    else
                    {
                        System.Text.StringBuilder objSb = fillDataPacket();
                        textBox1.Text = objSb.ToString();
                    }
                }
                if (checkBox20.Checked)
                {
                    commMgr.intDownloadConfigDataFlag = 2;
                    blnResult = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox21.Checked)
                {
                    commMgr.intDownloadConfigDataFlag = 3;
                    blnResult = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox22.Checked)
                {
                    commMgr.intDownloadConfigDataFlag = 4;
                    blnResult = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox23.Checked)
                {
                    commMgr.intDownloadConfigDataFlag = 4;
                    blnResult = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox24.Checked)
                {
                    commMgr.intDownloadConfigDataFlag = 5;
                    blnResult = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox25.Checked)
                {
                    commMgr.intDownloadConfigDataFlag = 6;
                    blnResult = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox26.Checked)
                {
                    commMgr.intDownloadConfigDataFlag = 7;
                    blnResult = DownloadCommands(DownloadProgramCode.ALL_PROGRAMMING_DOWNLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                #endregion Download

                #region ModuleConfig

                // These boxes upload Config13 to Config16. checkBox31 to checkBox34 instead send
                // the Walktest, ManualEvac, RestoreEvac and SilenceTrouble downloads.
                if (checkBox27.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.WALKTEST_UPLOAD1);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox28.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.WALKTEST_UPLOAD2);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox29.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.WALKTEST_UPLOAD3);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox30.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.WALKTEST_UPLOAD4);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox31.Checked)
                {
                    blnResult = DownloadCommands(DownloadProgramCode.CLEAR_WALKTEST);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox32.Checked)
                {
                    blnResult = DownloadCommands(DownloadProgramCode.MANUAL_EVACUATE);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox33.Checked)
                {
                    blnResult = DownloadCommands(DownloadProgramCode.RESTORE_EVACUATE);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox34.Checked)
                {
                    blnResult = DownloadCommands(DownloadProgramCode.SILENCE_TROUBLE);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                // The two panel and zone boxes upload Config23 and Config24.
                if (checkBox35.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.PANEL_STATUS_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }
                if (checkBox36.Checked)
                {
                    blnResult = UploadCommands(UploadProgramCode.ZONE_STATUS_UPLOAD);
                    System.Text.StringBuilder objSb = fillDataPacket();
                    textBox1.Text = objSb.ToString();
                }

                #endregion ModuleConfig
            }
            catch (Exception ex)
            {
                // An exception stops the remaining blocks in this call, and only the message is
                // kept.
                strErrorMsg = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Formats commMgr.bytRequest as uppercase hex with a space after each byte and no zero
        /// padding. For example, bytes 0x0A, 0x05 and 0xFF give "A 5 FF ". Both branches of the
        /// size test append the same text.
        /// </summary>
        private System.Text.StringBuilder fillDataPacket()
        {

            System.Text.StringBuilder Sb = new System.Text.StringBuilder();

            int i = 0;

            try
            {
                // Walks every byte of the current request, which is the last one any command
                // built.
                while (i < commMgr.bytRequest.Length)
                {
                    int s = commMgr.bytRequest[i];

                    if (s > 9)
                    {
                        Sb.Append(commMgr.bytRequest[i].ToString("x").ToUpper() + " ");
                    }
                    else
                        Sb.Append(commMgr.bytRequest[i].ToString("x").ToUpper() + " ");

                    i += 1;

                }

                return Sb;
            }
            catch (NullReferenceException)
            {
                // A null request throws on Length, and the empty builder is returned so textBox1
                // is simply cleared.
                return Sb;
            }

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Sends an initialize frame with the NoCommand code and a null secret code through
        /// Connect. UploadCommands calls it after each config stage. It replaces commMgr.bytRequest
        /// and, on success, clears commMgr.bytResponse; the result itself is discarded.
        /// </summary>
        private void NoCommand()
        {

            try
            {
                Boolean blnResult = Connect(InitializeProgramCode.NO_COMMAND, null);
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }


        /// <summary>
        /// Runs 100 rounds. Each round ticks checkBox1, runs ExecuteCommands for a force connect
        /// and unticks it, then goes through the check boxes in groupBox2. Each of those is ticked
        /// and, when visible and none of checkBox1, 24, 3, 22, 19, 20 or 21 is ticked, executed and
        /// unticked again. The port is closed at the end of each round and reopened by the next
        /// ExecuteCommands.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                for (int k = 0; k < 100; k++)
                {
                    checkBox1.Checked = true;

                    if (checkBox1.Checked)
                    {
                        this.ExecuteCommands();

                        if (commMgr.exitFlag)
                        {

                        }

                        checkBox1.Checked = false;

                    }
                    foreach (System.Windows.Forms.Control ctrl in groupBox2.Controls)
                    {
                        if (ctrl is System.Windows.Forms.CheckBox)
                        {
                            System.Windows.Forms.CheckBox chkBox = (System.Windows.Forms.CheckBox)ctrl;
                            chkBox.Checked = true;

                            if (chkBox.Checked)
                            {
                                // Invisible boxes are unticked at once, so they never reach
                                // ExecuteCommands.
                                if (!chkBox.Visible)
                                {
                                    chkBox.Checked = false;
                                }
                                else
                                {
                                    if (checkBox1.Checked)
                                    {
                                        chkBox.Checked = false;
                                    }
                                    else
                                        if (checkBox24.Checked)
                                        {
                                            chkBox.Checked = false;
                                        }
                                        else
                                            if (checkBox3.Checked)
                                            {
                                                chkBox.Checked = false;
                                            }
                                            else
                                                if (checkBox22.Checked)
                                                {
                                                    chkBox.Checked = false;
                                                }
                                                else
                                                    if (checkBox19.Checked)
                                                    {
                                                        chkBox.Checked = false;
                                                    }
                                                    else
                                                        if (checkBox20.Checked)
                                                        {
                                                            chkBox.Checked = false;
                                                        }
                                                        else
                                                            if (checkBox21.Checked)
                                                            {
                                                                chkBox.Checked = false;
                                                            }
                                                            else
                                                            {
                                                                this.ExecuteCommands();

                                                                if (commMgr.exitFlag)
                                                                {

                                                                }

                                                                chkBox.Checked = false;
                                                            }
                                }
                            }

                        }

                    }
                    // Closing the port here makes every round start with a fresh open in
                    // ExecuteCommands.
                    if (commMgr.objComm.IsOpen)
                        commMgr.objComm.Close();

                }

            }
            catch (Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
            }
        }



        /// <summary>
        /// Setting exitFlag first ends any wait loop before the port is closed. The next
        /// ExecuteCommands opens the port again.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            commMgr.exitFlag = true;
            if (commMgr.objComm.IsOpen)
                commMgr.objComm.Close();
        }

        /// <summary>
        /// Both branches close the form after setting exitFlag. The port is closed here when it is
        /// open, and FormClosing checks it once more.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            commMgr.exitFlag = true;
            if (commMgr.objComm.IsOpen)
            {
                commMgr.objComm.Close();
                this.Close();
            }
            else
                this.Close();
        }




        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes the request text editable and enables the Send button.
        /// </summary>
        private void btnViewPacket_Click(object sender, EventArgs e)
        {
            textBox1.Enabled = true;
            textBox1.ReadOnly = false;
            btnSend.Enabled = true;

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The log is cleared only when it holds more than one line, so a single line stays.
        /// </summary>
        private void btnClearDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstTest.Items.Count > 1)
                    lstTest.Items.Clear();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empties the request display without touching the port or commMgr.bytRequest.
        /// </summary>
        private void btnClear_Click_1(object sender, EventArgs e)
        {
            textBox1.Text = "";
        }



        private void groupBox12_Enter(object sender, EventArgs e)
        {

        }


    }


}
