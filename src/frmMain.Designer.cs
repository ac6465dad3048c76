using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System;
using System.Drawing;
using System.Timers;
using System.Threading;
using System.IO.Ports;


namespace DotNetBarPro
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
		

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.image16 = new System.Windows.Forms.ImageList(this.components);
            this.dotNetBar = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.barBottomDockSite = new DevComponents.DotNetBar.DockSite();
            this.barLeftDockSite = new DevComponents.DotNetBar.DockSite();
            this.barRightDockSite = new DevComponents.DotNetBar.DockSite();
            this.barTopDockSite = new DevComponents.DotNetBar.DockSite();
            this.label1 = new System.Windows.Forms.Label();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tabMain = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.pePower = new DevComponents.DotNetBar.PanelEx();
            this.chkOBDPowerOff = new System.Windows.Forms.CheckBox();
            this.chkEnOBDPowerOff = new System.Windows.Forms.CheckBox();
            this.chkEmergency = new System.Windows.Forms.CheckBox();
            this.chkEnEmergency = new System.Windows.Forms.CheckBox();
            this.chkCollision = new System.Windows.Forms.CheckBox();
            this.chkBeepOBDPowerOff = new System.Windows.Forms.CheckBox();
            this.chkEnCollision = new System.Windows.Forms.CheckBox();
            this.chkBeepEmergency = new System.Windows.Forms.CheckBox();
            this.chkPowerOff = new System.Windows.Forms.CheckBox();
            this.chkBeepCollision = new System.Windows.Forms.CheckBox();
            this.chkEnPowerOff = new System.Windows.Forms.CheckBox();
            this.chkBeepPowerOff = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cobRegionFlag = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cobRegionEnable = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cobRegionID = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkRegion = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ntxtLeftLat = new NumberTextBox();
            this.ntxtLeftLong = new NumberTextBox();
            this.ntxtRightLat = new NumberTextBox();
            this.ntxtRightLong = new NumberTextBox();
            this.chkBeepRegion = new System.Windows.Forms.CheckBox();
            this.chkTailGas = new System.Windows.Forms.CheckBox();
            this.chkEnTailGas = new System.Windows.Forms.CheckBox();
            this.chkPowerOn = new System.Windows.Forms.CheckBox();
            this.chkBeepTailGas = new System.Windows.Forms.CheckBox();
            this.chkEnPowerOn = new System.Windows.Forms.CheckBox();
            this.chkBeepPowerOn = new System.Windows.Forms.CheckBox();
            this.chkTiredDriving = new System.Windows.Forms.CheckBox();
            this.chkTurn = new System.Windows.Forms.CheckBox();
            this.chkChangeRoad = new System.Windows.Forms.CheckBox();
            this.chkHighRev = new System.Windows.Forms.CheckBox();
            this.chkTowing = new System.Windows.Forms.CheckBox();
            this.chkIlleagalPark = new System.Windows.Forms.CheckBox();
            this.chkEnTiredDriving = new System.Windows.Forms.CheckBox();
            this.chkRapidSlow = new System.Windows.Forms.CheckBox();
            this.chkEnTurn = new System.Windows.Forms.CheckBox();
            this.chkRapidAccelerate = new System.Windows.Forms.CheckBox();
            this.chkEnChangeRoad = new System.Windows.Forms.CheckBox();
            this.chkTemperature = new System.Windows.Forms.CheckBox();
            this.chkEnHighRev = new System.Windows.Forms.CheckBox();
            this.chkEnTowing = new System.Windows.Forms.CheckBox();
            this.chkEnIlleagalPark = new System.Windows.Forms.CheckBox();
            this.chkEnRapidSlow = new System.Windows.Forms.CheckBox();
            this.chkBeepTiredDriving = new System.Windows.Forms.CheckBox();
            this.chkEnRapidAccelerate = new System.Windows.Forms.CheckBox();
            this.chkBeepTurn = new System.Windows.Forms.CheckBox();
            this.chkEnTemperature = new System.Windows.Forms.CheckBox();
            this.chkBeepChangeRoad = new System.Windows.Forms.CheckBox();
            this.chkEnLowVoltage = new System.Windows.Forms.CheckBox();
            this.chkBeepHighRev = new System.Windows.Forms.CheckBox();
            this.chkBeepTowing = new System.Windows.Forms.CheckBox();
            this.chkBeepIlleagalPark = new System.Windows.Forms.CheckBox();
            this.chkBeepRapidSlow = new System.Windows.Forms.CheckBox();
            this.chkBeepRapidAccelerate = new System.Windows.Forms.CheckBox();
            this.chkBeepTemperature = new System.Windows.Forms.CheckBox();
            this.chkBeepLowVoltage = new System.Windows.Forms.CheckBox();
            this.chkBeepOverspeed = new System.Windows.Forms.CheckBox();
            this.chkEnOverspeed = new System.Windows.Forms.CheckBox();
            this.ntxtTiredDriving = new NumberTextBox();
            this.chkOverspeed = new System.Windows.Forms.CheckBox();
            this.ntxtTurn = new NumberTextBox();
            this.ntxtChangeRoad = new NumberTextBox();
            this.chkLowVoltage = new System.Windows.Forms.CheckBox();
            this.ntxtRpm = new NumberTextBox();
            this.ntxtMinute = new NumberTextBox();
            this.ntxtRapidSlow = new NumberTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.ntxtRapidAccelerate = new NumberTextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.ntxtTemperature = new NumberTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.ntxtVoltage = new NumberTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.ntxtSpeedThreshold = new NumberTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.peGSM = new DevComponents.DotNetBar.PanelEx();
            this.listChosenCondition = new System.Windows.Forms.ListBox();
            this.listOriginalCondition = new System.Windows.Forms.ListBox();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.label19 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ntxtConditionNumber = new NumberTextBox();
            this.ntxtGSensorNumber = new NumberTextBox();
            this.ntxtGPSNumber = new NumberTextBox();
            this.ntxtConditionInterval = new NumberTextBox();
            this.ntxtGSensorInterval = new NumberTextBox();
            this.ntxtGPSInterval = new NumberTextBox();
            this.chkConditionEnable = new System.Windows.Forms.CheckBox();
            this.chkGSensorEnable = new System.Windows.Forms.CheckBox();
            this.chkCentEnable = new System.Windows.Forms.CheckBox();
            this.chkGPSEnable = new System.Windows.Forms.CheckBox();
            this.chkGatherConditionType = new System.Windows.Forms.CheckBox();
            this.chkConditionType = new System.Windows.Forms.CheckBox();
            this.chkConditionNumber = new System.Windows.Forms.CheckBox();
            this.chkGSensorNumber = new System.Windows.Forms.CheckBox();
            this.chkGPSNumber = new System.Windows.Forms.CheckBox();
            this.chkConditionInterval = new System.Windows.Forms.CheckBox();
            this.chkGSensorInterval = new System.Windows.Forms.CheckBox();
            this.chkGPSInterval = new System.Windows.Forms.CheckBox();
            this.chkConditionSwitch = new System.Windows.Forms.CheckBox();
            this.chkGSensorSwitch = new System.Windows.Forms.CheckBox();
            this.chkCentSwitch = new System.Windows.Forms.CheckBox();
            this.chkGPSSwitch = new System.Windows.Forms.CheckBox();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.peBluetooth = new DevComponents.DotNetBar.PanelEx();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtAGPSIP = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.txtAPN = new System.Windows.Forms.TextBox();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.txtSMCNumber = new System.Windows.Forms.TextBox();
            this.txtSMSPassword = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkPhone5 = new System.Windows.Forms.CheckBox();
            this.chkPhone4 = new System.Windows.Forms.CheckBox();
            this.chkPhone3 = new System.Windows.Forms.CheckBox();
            this.chkPhone1 = new System.Windows.Forms.CheckBox();
            this.chkPhone2 = new System.Windows.Forms.CheckBox();
            this.cobUsage5 = new System.Windows.Forms.ComboBox();
            this.cobUsage4 = new System.Windows.Forms.ComboBox();
            this.cobUsage3 = new System.Windows.Forms.ComboBox();
            this.cobUsage2 = new System.Windows.Forms.ComboBox();
            this.cobUsage1 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.chkSendSMEnable = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtPhone5 = new System.Windows.Forms.TextBox();
            this.txtPhone4 = new System.Windows.Forms.TextBox();
            this.txtPhone3 = new System.Windows.Forms.TextBox();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.txtPhone1 = new System.Windows.Forms.TextBox();
            this.chkPhoneBook = new System.Windows.Forms.CheckBox();
            this.chkPassword = new System.Windows.Forms.CheckBox();
            this.cobDialMode = new System.Windows.Forms.ComboBox();
            this.chkUser = new System.Windows.Forms.CheckBox();
            this.chkAPN = new System.Windows.Forms.CheckBox();
            this.chkAGPSPort = new System.Windows.Forms.CheckBox();
            this.chkPort = new System.Windows.Forms.CheckBox();
            this.ntxtAGPSPort = new NumberTextBox();
            this.ntxtPort = new NumberTextBox();
            this.chkAGPSIP = new System.Windows.Forms.CheckBox();
            this.chkIP = new System.Windows.Forms.CheckBox();
            this.chkDomain = new System.Windows.Forms.CheckBox();
            this.chkDialMode = new System.Windows.Forms.CheckBox();
            this.chkSMSPassword = new System.Windows.Forms.CheckBox();
            this.chkSMCNumber = new System.Windows.Forms.CheckBox();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.peCompose = new DevComponents.DotNetBar.PanelEx();
            this.btnResumePara = new DevComponents.DotNetBar.ButtonX();
            this.btnClearFailureCode = new DevComponents.DotNetBar.ButtonX();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.ntxtDisplacement = new NumberTextBox();
            this.ntxtMileage = new NumberTextBox();
            this.ntxtDelayInterval = new NumberTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.ntxtFuel = new NumberTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.chkSynchronous = new System.Windows.Forms.CheckBox();
            this.chkEnSystemVoice = new System.Windows.Forms.CheckBox();
            this.txtCarNumber = new System.Windows.Forms.TextBox();
            this.txtHardVersion = new System.Windows.Forms.TextBox();
            this.txtSoftVersion = new System.Windows.Forms.TextBox();
            this.txtVinCode = new System.Windows.Forms.TextBox();
            this.txtDeviceID = new System.Windows.Forms.TextBox();
            this.listFailure = new System.Windows.Forms.ListBox();
            this.dtpUTCTime = new System.Windows.Forms.DateTimePicker();
            this.cobLanguage = new System.Windows.Forms.ComboBox();
            this.cobFuelType = new System.Windows.Forms.ComboBox();
            this.chkFailure = new System.Windows.Forms.CheckBox();
            this.chkHardVersion = new System.Windows.Forms.CheckBox();
            this.chkSoftVersion = new System.Windows.Forms.CheckBox();
            this.chkVinCode = new System.Windows.Forms.CheckBox();
            this.chkDelayInterval = new System.Windows.Forms.CheckBox();
            this.chkSystemVoice = new System.Windows.Forms.CheckBox();
            this.chkLanguage = new System.Windows.Forms.CheckBox();
            this.chkFuelType = new System.Windows.Forms.CheckBox();
            this.chkDisplacement = new System.Windows.Forms.CheckBox();
            this.chkMileage = new System.Windows.Forms.CheckBox();
            this.chkUTCTime = new System.Windows.Forms.CheckBox();
            this.chkDeviceID = new System.Windows.Forms.CheckBox();
            this.chkCarNumber = new System.Windows.Forms.CheckBox();
            this.chkFuel = new System.Windows.Forms.CheckBox();
            this.chkPowerSave = new System.Windows.Forms.CheckBox();
            this.cobPowerSave = new System.Windows.Forms.ComboBox();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.rbAscii = new System.Windows.Forms.RadioButton();
            this.rbHex = new System.Windows.Forms.RadioButton();
            this.txtSend = new System.Windows.Forms.RichTextBox();
            this.txtASCII = new System.Windows.Forms.RichTextBox();
            this.txtHEX = new System.Windows.Forms.RichTextBox();
            this.pbUpgrade = new System.Windows.Forms.ProgressBar();
            this.txtSendHex = new System.Windows.Forms.TextBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnSendHex = new DevComponents.DotNetBar.ButtonX();
            this.label25 = new System.Windows.Forms.Label();
            this.btnSelectFile = new DevComponents.DotNetBar.ButtonX();
            this.btnUpgrade = new DevComponents.DotNetBar.ButtonX();
            this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tOvertime = new System.Windows.Forms.Timer(this.components);
            this.tUTCTime = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.pePower.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.peGSM.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.peBluetooth.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.peCompose.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // image16
            // 
            this.image16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("image16.ImageStream")));
            this.image16.TransparentColor = System.Drawing.Color.Magenta;
            this.image16.Images.SetKeyName(0, "start16.gif");
            this.image16.Images.SetKeyName(1, "clear16.gif");
            this.image16.Images.SetKeyName(2, "save16.gif");
            this.image16.Images.SetKeyName(3, "exit16.gif");
            this.image16.Images.SetKeyName(4, "set16.GIF");
            this.image16.Images.SetKeyName(5, "read16.GIF");
            // 
            // dotNetBar
            // 
            this.dotNetBar.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBar.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBar.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBar.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBar.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBar.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBar.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBar.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBar.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBar.BottomDockSite = this.barBottomDockSite;
            this.dotNetBar.DefinitionName = "frmMain.dotNetBar.xml";
            this.dotNetBar.EnableFullSizeDock = false;
            this.dotNetBar.Images = this.image16;
            this.dotNetBar.LeftDockSite = this.barLeftDockSite;
            this.dotNetBar.ParentForm = this;
            this.dotNetBar.RightDockSite = this.barRightDockSite;
            this.dotNetBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.dotNetBar.ThemeAware = false;
            this.dotNetBar.TopDockSite = this.barTopDockSite;
            this.dotNetBar.MouseLeave += new System.EventHandler(this.dotNetBar_MouseLeave);
            this.dotNetBar.ItemClick += new System.EventHandler(this.dotNetBar_ItemClick);
            this.dotNetBar.BarClosing += new DevComponents.DotNetBar.DotNetBarManager.BarClosingEventHandler(this.dotNetBar_BarClosing);
            this.dotNetBar.MouseEnter += new System.EventHandler(this.dotNetBar_MouseEnter);
            // 
            // barBottomDockSite
            // 
            this.barBottomDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barBottomDockSite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barBottomDockSite.Location = new System.Drawing.Point(0, 590);
            this.barBottomDockSite.Name = "barBottomDockSite";
            this.barBottomDockSite.NeedsLayout = false;
            this.barBottomDockSite.Size = new System.Drawing.Size(425, 0);
            this.barBottomDockSite.TabIndex = 8;
            this.barBottomDockSite.TabStop = false;
            // 
            // barLeftDockSite
            // 
            this.barLeftDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barLeftDockSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.barLeftDockSite.Location = new System.Drawing.Point(0, 0);
            this.barLeftDockSite.Name = "barLeftDockSite";
            this.barLeftDockSite.NeedsLayout = false;
            this.barLeftDockSite.Size = new System.Drawing.Size(0, 590);
            this.barLeftDockSite.TabIndex = 5;
            this.barLeftDockSite.TabStop = false;
            // 
            // barRightDockSite
            // 
            this.barRightDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barRightDockSite.Dock = System.Windows.Forms.DockStyle.Right;
            this.barRightDockSite.Location = new System.Drawing.Point(425, 0);
            this.barRightDockSite.Name = "barRightDockSite";
            this.barRightDockSite.NeedsLayout = false;
            this.barRightDockSite.Size = new System.Drawing.Size(0, 590);
            this.barRightDockSite.TabIndex = 0;
            this.barRightDockSite.TabStop = false;
            // 
            // barTopDockSite
            // 
            this.barTopDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barTopDockSite.Dock = System.Windows.Forms.DockStyle.Top;
            this.barTopDockSite.Location = new System.Drawing.Point(0, 0);
            this.barTopDockSite.Name = "barTopDockSite";
            this.barTopDockSite.NeedsLayout = false;
            this.barTopDockSite.Size = new System.Drawing.Size(425, 0);
            this.barTopDockSite.TabIndex = 7;
            this.barTopDockSite.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 11);
            this.label1.TabIndex = 0;
            // 
            // itemContainer8
            // 
            // 
            // 
            // 
            this.itemContainer8.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(238)))));
            this.itemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer8.MinimumSize = new System.Drawing.Size(180, 0);
            this.itemContainer8.Name = "itemContainer8";
            // 
            // labelItem1
            // 
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.labelItem1.CanCustomize = false;
            this.labelItem1.Name = "labelItem1";
            // 
            // tabMain
            // 
            this.tabMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(201)))), ((int)(((byte)(235)))));
            this.tabMain.CanReorderTabs = true;
            this.tabMain.Controls.Add(this.tabControlPanel1);
            this.tabMain.Controls.Add(this.tabControlPanel2);
            this.tabMain.Controls.Add(this.tabControlPanel3);
            this.tabMain.Controls.Add(this.tabControlPanel5);
            this.tabMain.Controls.Add(this.tabControlPanel6);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Font = new System.Drawing.Font("Arial", 9F);
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabMain.SelectedTabIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(425, 590);
            this.tabMain.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabMain.TabIndex = 0;
            this.tabMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabMain.Tabs.Add(this.tabItem1);
            this.tabMain.Tabs.Add(this.tabItem2);
            this.tabMain.Tabs.Add(this.tabItem3);
            this.tabMain.Tabs.Add(this.tabItem5);
            this.tabMain.Tabs.Add(this.tabItem6);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.pePower);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(425, 565);
            // 
            // 
            // 
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // pePower
            // 
            this.pePower.Controls.Add(this.chkOBDPowerOff);
            this.pePower.Controls.Add(this.chkEnOBDPowerOff);
            this.pePower.Controls.Add(this.chkEmergency);
            this.pePower.Controls.Add(this.chkEnEmergency);
            this.pePower.Controls.Add(this.chkCollision);
            this.pePower.Controls.Add(this.chkBeepOBDPowerOff);
            this.pePower.Controls.Add(this.chkEnCollision);
            this.pePower.Controls.Add(this.chkBeepEmergency);
            this.pePower.Controls.Add(this.chkPowerOff);
            this.pePower.Controls.Add(this.chkBeepCollision);
            this.pePower.Controls.Add(this.chkEnPowerOff);
            this.pePower.Controls.Add(this.chkBeepPowerOff);
            this.pePower.Controls.Add(this.groupBox1);
            this.pePower.Controls.Add(this.chkTailGas);
            this.pePower.Controls.Add(this.chkEnTailGas);
            this.pePower.Controls.Add(this.chkPowerOn);
            this.pePower.Controls.Add(this.chkBeepTailGas);
            this.pePower.Controls.Add(this.chkEnPowerOn);
            this.pePower.Controls.Add(this.chkBeepPowerOn);
            this.pePower.Controls.Add(this.chkTiredDriving);
            this.pePower.Controls.Add(this.chkTurn);
            this.pePower.Controls.Add(this.chkChangeRoad);
            this.pePower.Controls.Add(this.chkHighRev);
            this.pePower.Controls.Add(this.chkTowing);
            this.pePower.Controls.Add(this.chkIlleagalPark);
            this.pePower.Controls.Add(this.chkEnTiredDriving);
            this.pePower.Controls.Add(this.chkRapidSlow);
            this.pePower.Controls.Add(this.chkEnTurn);
            this.pePower.Controls.Add(this.chkRapidAccelerate);
            this.pePower.Controls.Add(this.chkEnChangeRoad);
            this.pePower.Controls.Add(this.chkTemperature);
            this.pePower.Controls.Add(this.chkEnHighRev);
            this.pePower.Controls.Add(this.chkEnTowing);
            this.pePower.Controls.Add(this.chkEnIlleagalPark);
            this.pePower.Controls.Add(this.chkEnRapidSlow);
            this.pePower.Controls.Add(this.chkBeepTiredDriving);
            this.pePower.Controls.Add(this.chkEnRapidAccelerate);
            this.pePower.Controls.Add(this.chkBeepTurn);
            this.pePower.Controls.Add(this.chkEnTemperature);
            this.pePower.Controls.Add(this.chkBeepChangeRoad);
            this.pePower.Controls.Add(this.chkEnLowVoltage);
            this.pePower.Controls.Add(this.chkBeepHighRev);
            this.pePower.Controls.Add(this.chkBeepTowing);
            this.pePower.Controls.Add(this.chkBeepIlleagalPark);
            this.pePower.Controls.Add(this.chkBeepRapidSlow);
            this.pePower.Controls.Add(this.chkBeepRapidAccelerate);
            this.pePower.Controls.Add(this.chkBeepTemperature);
            this.pePower.Controls.Add(this.chkBeepLowVoltage);
            this.pePower.Controls.Add(this.chkBeepOverspeed);
            this.pePower.Controls.Add(this.chkEnOverspeed);
            this.pePower.Controls.Add(this.ntxtTiredDriving);
            this.pePower.Controls.Add(this.chkOverspeed);
            this.pePower.Controls.Add(this.ntxtTurn);
            this.pePower.Controls.Add(this.ntxtChangeRoad);
            this.pePower.Controls.Add(this.chkLowVoltage);
            this.pePower.Controls.Add(this.ntxtRpm);
            this.pePower.Controls.Add(this.ntxtMinute);
            this.pePower.Controls.Add(this.ntxtRapidSlow);
            this.pePower.Controls.Add(this.label26);
            this.pePower.Controls.Add(this.label27);
            this.pePower.Controls.Add(this.ntxtRapidAccelerate);
            this.pePower.Controls.Add(this.label82);
            this.pePower.Controls.Add(this.ntxtTemperature);
            this.pePower.Controls.Add(this.label48);
            this.pePower.Controls.Add(this.ntxtVoltage);
            this.pePower.Controls.Add(this.label46);
            this.pePower.Controls.Add(this.label45);
            this.pePower.Controls.Add(this.label44);
            this.pePower.Controls.Add(this.ntxtSpeedThreshold);
            this.pePower.Controls.Add(this.label43);
            this.pePower.Controls.Add(this.label42);
            this.pePower.Controls.Add(this.label41);
            this.pePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pePower.Location = new System.Drawing.Point(1, 1);
            this.pePower.Name = "pePower";
            this.pePower.Size = new System.Drawing.Size(423, 563);
            // 
            // 
            // 
            this.pePower.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pePower.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pePower.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pePower.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pePower.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pePower.Style.GradientAngle = 90;
            this.pePower.TabIndex = 0;
            // 
            // chkOBDPowerOff
            // 
            this.chkOBDPowerOff.AutoSize = true;
            this.chkOBDPowerOff.Font = new System.Drawing.Font("Arial", 9F);
            this.chkOBDPowerOff.Location = new System.Drawing.Point(16, 177);
            this.chkOBDPowerOff.Name = "chkOBDPowerOff";
            this.chkOBDPowerOff.Size = new System.Drawing.Size(100, 19);
            this.chkOBDPowerOff.TabIndex = 60;
            this.chkOBDPowerOff.Text = "OBD剪线告警";
            this.chkOBDPowerOff.UseVisualStyleBackColor = true;
            this.chkOBDPowerOff.Visible = false;
            // 
            // chkEnOBDPowerOff
            // 
            this.chkEnOBDPowerOff.AutoSize = true;
            this.chkEnOBDPowerOff.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnOBDPowerOff.Location = new System.Drawing.Point(225, 177);
            this.chkEnOBDPowerOff.Name = "chkEnOBDPowerOff";
            this.chkEnOBDPowerOff.Size = new System.Drawing.Size(50, 19);
            this.chkEnOBDPowerOff.TabIndex = 62;
            this.chkEnOBDPowerOff.Text = "使能";
            this.chkEnOBDPowerOff.UseVisualStyleBackColor = true;
            this.chkEnOBDPowerOff.Visible = false;
            // 
            // chkEmergency
            // 
            this.chkEmergency.AutoSize = true;
            this.chkEmergency.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEmergency.Location = new System.Drawing.Point(16, 157);
            this.chkEmergency.Name = "chkEmergency";
            this.chkEmergency.Size = new System.Drawing.Size(74, 19);
            this.chkEmergency.TabIndex = 60;
            this.chkEmergency.Text = "紧急告警";
            this.chkEmergency.UseVisualStyleBackColor = true;
            this.chkEmergency.Visible = false;
            // 
            // chkEnEmergency
            // 
            this.chkEnEmergency.AutoSize = true;
            this.chkEnEmergency.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnEmergency.Location = new System.Drawing.Point(225, 157);
            this.chkEnEmergency.Name = "chkEnEmergency";
            this.chkEnEmergency.Size = new System.Drawing.Size(50, 19);
            this.chkEnEmergency.TabIndex = 62;
            this.chkEnEmergency.Text = "使能";
            this.chkEnEmergency.UseVisualStyleBackColor = true;
            this.chkEnEmergency.Visible = false;
            // 
            // chkCollision
            // 
            this.chkCollision.AutoSize = true;
            this.chkCollision.Font = new System.Drawing.Font("Arial", 9F);
            this.chkCollision.Location = new System.Drawing.Point(16, 138);
            this.chkCollision.Name = "chkCollision";
            this.chkCollision.Size = new System.Drawing.Size(74, 19);
            this.chkCollision.TabIndex = 60;
            this.chkCollision.Text = "碰撞告警";
            this.chkCollision.UseVisualStyleBackColor = true;
            // 
            // chkBeepOBDPowerOff
            // 
            this.chkBeepOBDPowerOff.AutoSize = true;
            this.chkBeepOBDPowerOff.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepOBDPowerOff.Location = new System.Drawing.Point(146, 177);
            this.chkBeepOBDPowerOff.Name = "chkBeepOBDPowerOff";
            this.chkBeepOBDPowerOff.Size = new System.Drawing.Size(50, 19);
            this.chkBeepOBDPowerOff.TabIndex = 61;
            this.chkBeepOBDPowerOff.Text = "哔哔";
            this.chkBeepOBDPowerOff.UseVisualStyleBackColor = true;
            this.chkBeepOBDPowerOff.Visible = false;
            // 
            // chkEnCollision
            // 
            this.chkEnCollision.AutoSize = true;
            this.chkEnCollision.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnCollision.Location = new System.Drawing.Point(225, 138);
            this.chkEnCollision.Name = "chkEnCollision";
            this.chkEnCollision.Size = new System.Drawing.Size(50, 19);
            this.chkEnCollision.TabIndex = 62;
            this.chkEnCollision.Text = "使能";
            this.chkEnCollision.UseVisualStyleBackColor = true;
            // 
            // chkBeepEmergency
            // 
            this.chkBeepEmergency.AutoSize = true;
            this.chkBeepEmergency.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepEmergency.Location = new System.Drawing.Point(146, 157);
            this.chkBeepEmergency.Name = "chkBeepEmergency";
            this.chkBeepEmergency.Size = new System.Drawing.Size(50, 19);
            this.chkBeepEmergency.TabIndex = 61;
            this.chkBeepEmergency.Text = "哔哔";
            this.chkBeepEmergency.UseVisualStyleBackColor = true;
            this.chkBeepEmergency.Visible = false;
            // 
            // chkPowerOff
            // 
            this.chkPowerOff.AutoSize = true;
            this.chkPowerOff.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPowerOff.Location = new System.Drawing.Point(16, 119);
            this.chkPowerOff.Name = "chkPowerOff";
            this.chkPowerOff.Size = new System.Drawing.Size(74, 19);
            this.chkPowerOff.TabIndex = 60;
            this.chkPowerOff.Text = "断电告警";
            this.chkPowerOff.UseVisualStyleBackColor = true;
            // 
            // chkBeepCollision
            // 
            this.chkBeepCollision.AutoSize = true;
            this.chkBeepCollision.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepCollision.Location = new System.Drawing.Point(146, 138);
            this.chkBeepCollision.Name = "chkBeepCollision";
            this.chkBeepCollision.Size = new System.Drawing.Size(50, 19);
            this.chkBeepCollision.TabIndex = 61;
            this.chkBeepCollision.Text = "哔哔";
            this.chkBeepCollision.UseVisualStyleBackColor = true;
            // 
            // chkEnPowerOff
            // 
            this.chkEnPowerOff.AutoSize = true;
            this.chkEnPowerOff.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnPowerOff.Location = new System.Drawing.Point(225, 119);
            this.chkEnPowerOff.Name = "chkEnPowerOff";
            this.chkEnPowerOff.Size = new System.Drawing.Size(50, 19);
            this.chkEnPowerOff.TabIndex = 62;
            this.chkEnPowerOff.Text = "使能";
            this.chkEnPowerOff.UseVisualStyleBackColor = true;
            // 
            // chkBeepPowerOff
            // 
            this.chkBeepPowerOff.AutoSize = true;
            this.chkBeepPowerOff.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepPowerOff.Location = new System.Drawing.Point(146, 119);
            this.chkBeepPowerOff.Name = "chkBeepPowerOff";
            this.chkBeepPowerOff.Size = new System.Drawing.Size(50, 19);
            this.chkBeepPowerOff.TabIndex = 61;
            this.chkBeepPowerOff.Text = "哔哔";
            this.chkBeepPowerOff.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cobRegionFlag);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cobRegionEnable);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cobRegionID);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.chkRegion);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.ntxtLeftLat);
            this.groupBox1.Controls.Add(this.ntxtLeftLong);
            this.groupBox1.Controls.Add(this.ntxtRightLat);
            this.groupBox1.Controls.Add(this.ntxtRightLong);
            this.groupBox1.Controls.Add(this.chkBeepRegion);
            this.groupBox1.Location = new System.Drawing.Point(16, 381);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(382, 196);
            this.groupBox1.TabIndex = 95;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 9F);
            this.label33.Location = new System.Drawing.Point(294, 167);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(78, 15);
            this.label33.TabIndex = 95;
            this.label33.Text = "(-180°~180°)";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 9F);
            this.label32.Location = new System.Drawing.Point(294, 144);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(64, 15);
            this.label32.TabIndex = 95;
            this.label32.Text = "(-90°~90°)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9F);
            this.label20.Location = new System.Drawing.Point(294, 121);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 15);
            this.label20.TabIndex = 95;
            this.label20.Text = "(-180°~180°)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F);
            this.label2.Location = new System.Drawing.Point(294, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 15);
            this.label2.TabIndex = 95;
            this.label2.Text = "(-90°~90°)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F);
            this.label5.Location = new System.Drawing.Point(19, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 15);
            this.label5.TabIndex = 3;
            this.label5.Text = "区域ID";
            // 
            // cobRegionFlag
            // 
            this.cobRegionFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRegionFlag.FormattingEnabled = true;
            this.cobRegionFlag.Items.AddRange(new object[] {
            "驶入区域报警",
            "驶出区域报警",
            "驶入驶出区域报警"});
            this.cobRegionFlag.Location = new System.Drawing.Point(130, 70);
            this.cobRegionFlag.Name = "cobRegionFlag";
            this.cobRegionFlag.Size = new System.Drawing.Size(148, 23);
            this.cobRegionFlag.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F);
            this.label11.Location = new System.Drawing.Point(279, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(12, 15);
            this.label11.TabIndex = 88;
            this.label11.Text = "°";
            // 
            // cobRegionEnable
            // 
            this.cobRegionEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRegionEnable.FormattingEnabled = true;
            this.cobRegionEnable.Items.AddRange(new object[] {
            "禁止",
            "使能"});
            this.cobRegionEnable.Location = new System.Drawing.Point(130, 45);
            this.cobRegionEnable.Name = "cobRegionEnable";
            this.cobRegionEnable.Size = new System.Drawing.Size(148, 23);
            this.cobRegionEnable.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9F);
            this.label12.Location = new System.Drawing.Point(279, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(12, 15);
            this.label12.TabIndex = 88;
            this.label12.Text = "°";
            // 
            // cobRegionID
            // 
            this.cobRegionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobRegionID.FormattingEnabled = true;
            this.cobRegionID.Location = new System.Drawing.Point(130, 20);
            this.cobRegionID.Name = "cobRegionID";
            this.cobRegionID.Size = new System.Drawing.Size(148, 23);
            this.cobRegionID.TabIndex = 2;
            this.cobRegionID.SelectedIndexChanged += new System.EventHandler(this.cobRegionID_SelectedIndexChanged);
            this.cobRegionID.DropDown += new System.EventHandler(this.cobRegionID_DropDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F);
            this.label13.Location = new System.Drawing.Point(279, 141);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(12, 15);
            this.label13.TabIndex = 88;
            this.label13.Text = "°";
            // 
            // chkRegion
            // 
            this.chkRegion.AutoSize = true;
            this.chkRegion.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRegion.Location = new System.Drawing.Point(0, 0);
            this.chkRegion.Name = "chkRegion";
            this.chkRegion.Size = new System.Drawing.Size(74, 19);
            this.chkRegion.TabIndex = 0;
            this.chkRegion.Text = "区域告警";
            this.chkRegion.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F);
            this.label14.Location = new System.Drawing.Point(279, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 15);
            this.label14.TabIndex = 88;
            this.label14.Text = "°";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.Location = new System.Drawing.Point(19, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 5;
            this.label7.Text = "使能标志";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F);
            this.label6.Location = new System.Drawing.Point(19, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 15);
            this.label6.TabIndex = 88;
            this.label6.Text = "触发标志";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F);
            this.label4.Location = new System.Drawing.Point(19, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 88;
            this.label4.Text = "左上角纬度";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F);
            this.label8.Location = new System.Drawing.Point(19, 120);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 15);
            this.label8.TabIndex = 88;
            this.label8.Text = "左上角经度";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9F);
            this.label9.Location = new System.Drawing.Point(19, 144);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 88;
            this.label9.Text = "右下角纬度";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F);
            this.label10.Location = new System.Drawing.Point(19, 168);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 15);
            this.label10.TabIndex = 88;
            this.label10.Text = "右下角经度";
            // 
            // ntxtLeftLat
            // 
            this.ntxtLeftLat.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtLeftLat.IsNegativeEnable = true;
            this.ntxtLeftLat.Location = new System.Drawing.Point(130, 95);
            this.ntxtLeftLat.MaxValue = 90D;
            this.ntxtLeftLat.MinValue = -90D;
            this.ntxtLeftLat.Name = "ntxtLeftLat";
            this.ntxtLeftLat.Size = new System.Drawing.Size(148, 21);
            this.ntxtLeftLat.TabIndex = 5;
            this.ntxtLeftLat.Text = "0";
            // 
            // ntxtLeftLong
            // 
            this.ntxtLeftLong.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtLeftLong.IsNegativeEnable = true;
            this.ntxtLeftLong.Location = new System.Drawing.Point(130, 118);
            this.ntxtLeftLong.MaxValue = 180D;
            this.ntxtLeftLong.MinValue = -180D;
            this.ntxtLeftLong.Name = "ntxtLeftLong";
            this.ntxtLeftLong.Size = new System.Drawing.Size(148, 21);
            this.ntxtLeftLong.TabIndex = 6;
            this.ntxtLeftLong.Text = "0";
            // 
            // ntxtRightLat
            // 
            this.ntxtRightLat.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtRightLat.IsNegativeEnable = true;
            this.ntxtRightLat.Location = new System.Drawing.Point(130, 141);
            this.ntxtRightLat.MaxValue = 90D;
            this.ntxtRightLat.MinValue = -90D;
            this.ntxtRightLat.Name = "ntxtRightLat";
            this.ntxtRightLat.Size = new System.Drawing.Size(148, 21);
            this.ntxtRightLat.TabIndex = 7;
            this.ntxtRightLat.Text = "0";
            // 
            // ntxtRightLong
            // 
            this.ntxtRightLong.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtRightLong.IsNegativeEnable = true;
            this.ntxtRightLong.Location = new System.Drawing.Point(130, 164);
            this.ntxtRightLong.MaxValue = 180D;
            this.ntxtRightLong.MinValue = -180D;
            this.ntxtRightLong.Name = "ntxtRightLong";
            this.ntxtRightLong.Size = new System.Drawing.Size(148, 21);
            this.ntxtRightLong.TabIndex = 8;
            this.ntxtRightLong.Text = "0";
            // 
            // chkBeepRegion
            // 
            this.chkBeepRegion.AutoSize = true;
            this.chkBeepRegion.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepRegion.Location = new System.Drawing.Point(130, 0);
            this.chkBeepRegion.Name = "chkBeepRegion";
            this.chkBeepRegion.Size = new System.Drawing.Size(50, 19);
            this.chkBeepRegion.TabIndex = 1;
            this.chkBeepRegion.Text = "哔哔";
            this.chkBeepRegion.UseVisualStyleBackColor = true;
            // 
            // chkTailGas
            // 
            this.chkTailGas.AutoSize = true;
            this.chkTailGas.Font = new System.Drawing.Font("Arial", 9F);
            this.chkTailGas.Location = new System.Drawing.Point(16, 299);
            this.chkTailGas.Name = "chkTailGas";
            this.chkTailGas.Size = new System.Drawing.Size(98, 19);
            this.chkTailGas.TabIndex = 42;
            this.chkTailGas.Text = "尾气超标告警";
            this.chkTailGas.UseVisualStyleBackColor = true;
            // 
            // chkEnTailGas
            // 
            this.chkEnTailGas.AutoSize = true;
            this.chkEnTailGas.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnTailGas.Location = new System.Drawing.Point(225, 299);
            this.chkEnTailGas.Name = "chkEnTailGas";
            this.chkEnTailGas.Size = new System.Drawing.Size(50, 19);
            this.chkEnTailGas.TabIndex = 44;
            this.chkEnTailGas.Text = "使能";
            this.chkEnTailGas.UseVisualStyleBackColor = true;
            // 
            // chkPowerOn
            // 
            this.chkPowerOn.AutoSize = true;
            this.chkPowerOn.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPowerOn.Location = new System.Drawing.Point(16, 60);
            this.chkPowerOn.Name = "chkPowerOn";
            this.chkPowerOn.Size = new System.Drawing.Size(74, 19);
            this.chkPowerOn.TabIndex = 39;
            this.chkPowerOn.Text = "上电告警";
            this.chkPowerOn.UseVisualStyleBackColor = true;
            // 
            // chkBeepTailGas
            // 
            this.chkBeepTailGas.AutoSize = true;
            this.chkBeepTailGas.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepTailGas.Location = new System.Drawing.Point(146, 299);
            this.chkBeepTailGas.Name = "chkBeepTailGas";
            this.chkBeepTailGas.Size = new System.Drawing.Size(50, 19);
            this.chkBeepTailGas.TabIndex = 43;
            this.chkBeepTailGas.Text = "哔哔";
            this.chkBeepTailGas.UseVisualStyleBackColor = true;
            // 
            // chkEnPowerOn
            // 
            this.chkEnPowerOn.AutoSize = true;
            this.chkEnPowerOn.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnPowerOn.Location = new System.Drawing.Point(225, 60);
            this.chkEnPowerOn.Name = "chkEnPowerOn";
            this.chkEnPowerOn.Size = new System.Drawing.Size(50, 19);
            this.chkEnPowerOn.TabIndex = 41;
            this.chkEnPowerOn.Text = "使能";
            this.chkEnPowerOn.UseVisualStyleBackColor = true;
            // 
            // chkBeepPowerOn
            // 
            this.chkBeepPowerOn.AutoSize = true;
            this.chkBeepPowerOn.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepPowerOn.Location = new System.Drawing.Point(146, 60);
            this.chkBeepPowerOn.Name = "chkBeepPowerOn";
            this.chkBeepPowerOn.Size = new System.Drawing.Size(50, 19);
            this.chkBeepPowerOn.TabIndex = 40;
            this.chkBeepPowerOn.Text = "哔哔";
            this.chkBeepPowerOn.UseVisualStyleBackColor = true;
            // 
            // chkTiredDriving
            // 
            this.chkTiredDriving.AutoSize = true;
            this.chkTiredDriving.Font = new System.Drawing.Font("Arial", 9F);
            this.chkTiredDriving.Location = new System.Drawing.Point(16, 98);
            this.chkTiredDriving.Name = "chkTiredDriving";
            this.chkTiredDriving.Size = new System.Drawing.Size(74, 19);
            this.chkTiredDriving.TabIndex = 55;
            this.chkTiredDriving.Text = "疲劳告警";
            this.chkTiredDriving.UseVisualStyleBackColor = true;
            // 
            // chkTurn
            // 
            this.chkTurn.AutoSize = true;
            this.chkTurn.Font = new System.Drawing.Font("Arial", 9F);
            this.chkTurn.Location = new System.Drawing.Point(16, 341);
            this.chkTurn.Name = "chkTurn";
            this.chkTurn.Size = new System.Drawing.Size(86, 19);
            this.chkTurn.TabIndex = 50;
            this.chkTurn.Text = "急转弯告警";
            this.chkTurn.UseVisualStyleBackColor = true;
            // 
            // chkChangeRoad
            // 
            this.chkChangeRoad.AutoSize = true;
            this.chkChangeRoad.Font = new System.Drawing.Font("Arial", 9F);
            this.chkChangeRoad.Location = new System.Drawing.Point(16, 320);
            this.chkChangeRoad.Name = "chkChangeRoad";
            this.chkChangeRoad.Size = new System.Drawing.Size(86, 19);
            this.chkChangeRoad.TabIndex = 45;
            this.chkChangeRoad.Text = "急变道告警";
            this.chkChangeRoad.UseVisualStyleBackColor = true;
            // 
            // chkHighRev
            // 
            this.chkHighRev.AutoSize = true;
            this.chkHighRev.Font = new System.Drawing.Font("Arial", 9F);
            this.chkHighRev.Location = new System.Drawing.Point(16, 196);
            this.chkHighRev.Name = "chkHighRev";
            this.chkHighRev.Size = new System.Drawing.Size(86, 19);
            this.chkHighRev.TabIndex = 34;
            this.chkHighRev.Text = "转速高告警";
            this.chkHighRev.UseVisualStyleBackColor = true;
            // 
            // chkTowing
            // 
            this.chkTowing.AutoSize = true;
            this.chkTowing.Font = new System.Drawing.Font("Arial", 9F);
            this.chkTowing.Location = new System.Drawing.Point(16, 79);
            this.chkTowing.Name = "chkTowing";
            this.chkTowing.Size = new System.Drawing.Size(74, 19);
            this.chkTowing.TabIndex = 31;
            this.chkTowing.Text = "拖吊告警";
            this.chkTowing.UseVisualStyleBackColor = true;
            // 
            // chkIlleagalPark
            // 
            this.chkIlleagalPark.AutoSize = true;
            this.chkIlleagalPark.Font = new System.Drawing.Font("Arial", 9F);
            this.chkIlleagalPark.Location = new System.Drawing.Point(16, 280);
            this.chkIlleagalPark.Name = "chkIlleagalPark";
            this.chkIlleagalPark.Size = new System.Drawing.Size(110, 19);
            this.chkIlleagalPark.TabIndex = 26;
            this.chkIlleagalPark.Text = "停车未熄火告警";
            this.chkIlleagalPark.UseVisualStyleBackColor = true;
            // 
            // chkEnTiredDriving
            // 
            this.chkEnTiredDriving.AutoSize = true;
            this.chkEnTiredDriving.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnTiredDriving.Location = new System.Drawing.Point(225, 98);
            this.chkEnTiredDriving.Name = "chkEnTiredDriving";
            this.chkEnTiredDriving.Size = new System.Drawing.Size(50, 19);
            this.chkEnTiredDriving.TabIndex = 57;
            this.chkEnTiredDriving.Text = "使能";
            this.chkEnTiredDriving.UseVisualStyleBackColor = true;
            // 
            // chkRapidSlow
            // 
            this.chkRapidSlow.AutoSize = true;
            this.chkRapidSlow.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRapidSlow.Location = new System.Drawing.Point(16, 259);
            this.chkRapidSlow.Name = "chkRapidSlow";
            this.chkRapidSlow.Size = new System.Drawing.Size(86, 19);
            this.chkRapidSlow.TabIndex = 21;
            this.chkRapidSlow.Text = "急减速告警";
            this.chkRapidSlow.UseVisualStyleBackColor = true;
            // 
            // chkEnTurn
            // 
            this.chkEnTurn.AutoSize = true;
            this.chkEnTurn.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnTurn.Location = new System.Drawing.Point(225, 341);
            this.chkEnTurn.Name = "chkEnTurn";
            this.chkEnTurn.Size = new System.Drawing.Size(50, 19);
            this.chkEnTurn.TabIndex = 52;
            this.chkEnTurn.Text = "使能";
            this.chkEnTurn.UseVisualStyleBackColor = true;
            // 
            // chkRapidAccelerate
            // 
            this.chkRapidAccelerate.AutoSize = true;
            this.chkRapidAccelerate.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRapidAccelerate.Location = new System.Drawing.Point(16, 238);
            this.chkRapidAccelerate.Name = "chkRapidAccelerate";
            this.chkRapidAccelerate.Size = new System.Drawing.Size(86, 19);
            this.chkRapidAccelerate.TabIndex = 16;
            this.chkRapidAccelerate.Text = "急加速告警";
            this.chkRapidAccelerate.UseVisualStyleBackColor = true;
            // 
            // chkEnChangeRoad
            // 
            this.chkEnChangeRoad.AutoSize = true;
            this.chkEnChangeRoad.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnChangeRoad.Location = new System.Drawing.Point(225, 320);
            this.chkEnChangeRoad.Name = "chkEnChangeRoad";
            this.chkEnChangeRoad.Size = new System.Drawing.Size(50, 19);
            this.chkEnChangeRoad.TabIndex = 47;
            this.chkEnChangeRoad.Text = "使能";
            this.chkEnChangeRoad.UseVisualStyleBackColor = true;
            // 
            // chkTemperature
            // 
            this.chkTemperature.AutoSize = true;
            this.chkTemperature.Font = new System.Drawing.Font("Arial", 9F);
            this.chkTemperature.Location = new System.Drawing.Point(16, 217);
            this.chkTemperature.Name = "chkTemperature";
            this.chkTemperature.Size = new System.Drawing.Size(74, 19);
            this.chkTemperature.TabIndex = 11;
            this.chkTemperature.Text = "水温告警";
            this.chkTemperature.UseVisualStyleBackColor = true;
            // 
            // chkEnHighRev
            // 
            this.chkEnHighRev.AutoSize = true;
            this.chkEnHighRev.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnHighRev.Location = new System.Drawing.Point(225, 196);
            this.chkEnHighRev.Name = "chkEnHighRev";
            this.chkEnHighRev.Size = new System.Drawing.Size(50, 19);
            this.chkEnHighRev.TabIndex = 36;
            this.chkEnHighRev.Text = "使能";
            this.chkEnHighRev.UseVisualStyleBackColor = true;
            // 
            // chkEnTowing
            // 
            this.chkEnTowing.AutoSize = true;
            this.chkEnTowing.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnTowing.Location = new System.Drawing.Point(225, 79);
            this.chkEnTowing.Name = "chkEnTowing";
            this.chkEnTowing.Size = new System.Drawing.Size(50, 19);
            this.chkEnTowing.TabIndex = 33;
            this.chkEnTowing.Text = "使能";
            this.chkEnTowing.UseVisualStyleBackColor = true;
            // 
            // chkEnIlleagalPark
            // 
            this.chkEnIlleagalPark.AutoSize = true;
            this.chkEnIlleagalPark.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnIlleagalPark.Location = new System.Drawing.Point(225, 280);
            this.chkEnIlleagalPark.Name = "chkEnIlleagalPark";
            this.chkEnIlleagalPark.Size = new System.Drawing.Size(50, 19);
            this.chkEnIlleagalPark.TabIndex = 28;
            this.chkEnIlleagalPark.Text = "使能";
            this.chkEnIlleagalPark.UseVisualStyleBackColor = true;
            // 
            // chkEnRapidSlow
            // 
            this.chkEnRapidSlow.AutoSize = true;
            this.chkEnRapidSlow.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnRapidSlow.Location = new System.Drawing.Point(225, 259);
            this.chkEnRapidSlow.Name = "chkEnRapidSlow";
            this.chkEnRapidSlow.Size = new System.Drawing.Size(50, 19);
            this.chkEnRapidSlow.TabIndex = 23;
            this.chkEnRapidSlow.Text = "使能";
            this.chkEnRapidSlow.UseVisualStyleBackColor = true;
            // 
            // chkBeepTiredDriving
            // 
            this.chkBeepTiredDriving.AutoSize = true;
            this.chkBeepTiredDriving.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepTiredDriving.Location = new System.Drawing.Point(146, 98);
            this.chkBeepTiredDriving.Name = "chkBeepTiredDriving";
            this.chkBeepTiredDriving.Size = new System.Drawing.Size(50, 19);
            this.chkBeepTiredDriving.TabIndex = 56;
            this.chkBeepTiredDriving.Text = "哔哔";
            this.chkBeepTiredDriving.UseVisualStyleBackColor = true;
            // 
            // chkEnRapidAccelerate
            // 
            this.chkEnRapidAccelerate.AutoSize = true;
            this.chkEnRapidAccelerate.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnRapidAccelerate.Location = new System.Drawing.Point(225, 238);
            this.chkEnRapidAccelerate.Name = "chkEnRapidAccelerate";
            this.chkEnRapidAccelerate.Size = new System.Drawing.Size(50, 19);
            this.chkEnRapidAccelerate.TabIndex = 18;
            this.chkEnRapidAccelerate.Text = "使能";
            this.chkEnRapidAccelerate.UseVisualStyleBackColor = true;
            // 
            // chkBeepTurn
            // 
            this.chkBeepTurn.AutoSize = true;
            this.chkBeepTurn.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepTurn.Location = new System.Drawing.Point(146, 341);
            this.chkBeepTurn.Name = "chkBeepTurn";
            this.chkBeepTurn.Size = new System.Drawing.Size(50, 19);
            this.chkBeepTurn.TabIndex = 51;
            this.chkBeepTurn.Text = "哔哔";
            this.chkBeepTurn.UseVisualStyleBackColor = true;
            // 
            // chkEnTemperature
            // 
            this.chkEnTemperature.AutoSize = true;
            this.chkEnTemperature.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnTemperature.Location = new System.Drawing.Point(225, 217);
            this.chkEnTemperature.Name = "chkEnTemperature";
            this.chkEnTemperature.Size = new System.Drawing.Size(50, 19);
            this.chkEnTemperature.TabIndex = 13;
            this.chkEnTemperature.Text = "使能";
            this.chkEnTemperature.UseVisualStyleBackColor = true;
            // 
            // chkBeepChangeRoad
            // 
            this.chkBeepChangeRoad.AutoSize = true;
            this.chkBeepChangeRoad.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepChangeRoad.Location = new System.Drawing.Point(146, 320);
            this.chkBeepChangeRoad.Name = "chkBeepChangeRoad";
            this.chkBeepChangeRoad.Size = new System.Drawing.Size(50, 19);
            this.chkBeepChangeRoad.TabIndex = 46;
            this.chkBeepChangeRoad.Text = "哔哔";
            this.chkBeepChangeRoad.UseVisualStyleBackColor = true;
            // 
            // chkEnLowVoltage
            // 
            this.chkEnLowVoltage.AutoSize = true;
            this.chkEnLowVoltage.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnLowVoltage.Location = new System.Drawing.Point(225, 40);
            this.chkEnLowVoltage.Name = "chkEnLowVoltage";
            this.chkEnLowVoltage.Size = new System.Drawing.Size(50, 19);
            this.chkEnLowVoltage.TabIndex = 8;
            this.chkEnLowVoltage.Text = "使能";
            this.chkEnLowVoltage.UseVisualStyleBackColor = true;
            // 
            // chkBeepHighRev
            // 
            this.chkBeepHighRev.AutoSize = true;
            this.chkBeepHighRev.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepHighRev.Location = new System.Drawing.Point(146, 196);
            this.chkBeepHighRev.Name = "chkBeepHighRev";
            this.chkBeepHighRev.Size = new System.Drawing.Size(50, 19);
            this.chkBeepHighRev.TabIndex = 35;
            this.chkBeepHighRev.Text = "哔哔";
            this.chkBeepHighRev.UseVisualStyleBackColor = true;
            // 
            // chkBeepTowing
            // 
            this.chkBeepTowing.AutoSize = true;
            this.chkBeepTowing.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepTowing.Location = new System.Drawing.Point(146, 79);
            this.chkBeepTowing.Name = "chkBeepTowing";
            this.chkBeepTowing.Size = new System.Drawing.Size(50, 19);
            this.chkBeepTowing.TabIndex = 32;
            this.chkBeepTowing.Text = "哔哔";
            this.chkBeepTowing.UseVisualStyleBackColor = true;
            // 
            // chkBeepIlleagalPark
            // 
            this.chkBeepIlleagalPark.AutoSize = true;
            this.chkBeepIlleagalPark.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepIlleagalPark.Location = new System.Drawing.Point(146, 280);
            this.chkBeepIlleagalPark.Name = "chkBeepIlleagalPark";
            this.chkBeepIlleagalPark.Size = new System.Drawing.Size(50, 19);
            this.chkBeepIlleagalPark.TabIndex = 27;
            this.chkBeepIlleagalPark.Text = "哔哔";
            this.chkBeepIlleagalPark.UseVisualStyleBackColor = true;
            // 
            // chkBeepRapidSlow
            // 
            this.chkBeepRapidSlow.AutoSize = true;
            this.chkBeepRapidSlow.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepRapidSlow.Location = new System.Drawing.Point(146, 259);
            this.chkBeepRapidSlow.Name = "chkBeepRapidSlow";
            this.chkBeepRapidSlow.Size = new System.Drawing.Size(50, 19);
            this.chkBeepRapidSlow.TabIndex = 22;
            this.chkBeepRapidSlow.Text = "哔哔";
            this.chkBeepRapidSlow.UseVisualStyleBackColor = true;
            // 
            // chkBeepRapidAccelerate
            // 
            this.chkBeepRapidAccelerate.AutoSize = true;
            this.chkBeepRapidAccelerate.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepRapidAccelerate.Location = new System.Drawing.Point(146, 238);
            this.chkBeepRapidAccelerate.Name = "chkBeepRapidAccelerate";
            this.chkBeepRapidAccelerate.Size = new System.Drawing.Size(50, 19);
            this.chkBeepRapidAccelerate.TabIndex = 17;
            this.chkBeepRapidAccelerate.Text = "哔哔";
            this.chkBeepRapidAccelerate.UseVisualStyleBackColor = true;
            // 
            // chkBeepTemperature
            // 
            this.chkBeepTemperature.AutoSize = true;
            this.chkBeepTemperature.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepTemperature.Location = new System.Drawing.Point(146, 217);
            this.chkBeepTemperature.Name = "chkBeepTemperature";
            this.chkBeepTemperature.Size = new System.Drawing.Size(50, 19);
            this.chkBeepTemperature.TabIndex = 12;
            this.chkBeepTemperature.Text = "哔哔";
            this.chkBeepTemperature.UseVisualStyleBackColor = true;
            // 
            // chkBeepLowVoltage
            // 
            this.chkBeepLowVoltage.AutoSize = true;
            this.chkBeepLowVoltage.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepLowVoltage.Location = new System.Drawing.Point(146, 40);
            this.chkBeepLowVoltage.Name = "chkBeepLowVoltage";
            this.chkBeepLowVoltage.Size = new System.Drawing.Size(50, 19);
            this.chkBeepLowVoltage.TabIndex = 7;
            this.chkBeepLowVoltage.Text = "哔哔";
            this.chkBeepLowVoltage.UseVisualStyleBackColor = true;
            // 
            // chkBeepOverspeed
            // 
            this.chkBeepOverspeed.AutoSize = true;
            this.chkBeepOverspeed.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBeepOverspeed.Location = new System.Drawing.Point(146, 19);
            this.chkBeepOverspeed.Name = "chkBeepOverspeed";
            this.chkBeepOverspeed.Size = new System.Drawing.Size(50, 19);
            this.chkBeepOverspeed.TabIndex = 1;
            this.chkBeepOverspeed.Text = "哔哔";
            this.chkBeepOverspeed.UseVisualStyleBackColor = true;
            // 
            // chkEnOverspeed
            // 
            this.chkEnOverspeed.AutoSize = true;
            this.chkEnOverspeed.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnOverspeed.Location = new System.Drawing.Point(225, 19);
            this.chkEnOverspeed.Name = "chkEnOverspeed";
            this.chkEnOverspeed.Size = new System.Drawing.Size(50, 19);
            this.chkEnOverspeed.TabIndex = 2;
            this.chkEnOverspeed.Text = "使能";
            this.chkEnOverspeed.UseVisualStyleBackColor = true;
            // 
            // chkOverspeed
            // 
            this.chkOverspeed.AutoSize = true;
            this.chkOverspeed.Font = new System.Drawing.Font("Arial", 9F);
            this.chkOverspeed.Location = new System.Drawing.Point(16, 19);
            this.chkOverspeed.Name = "chkOverspeed";
            this.chkOverspeed.Size = new System.Drawing.Size(74, 19);
            this.chkOverspeed.TabIndex = 0;
            this.chkOverspeed.Text = "超速告警";
            this.chkOverspeed.UseVisualStyleBackColor = true;
            // 
            // chkLowVoltage
            // 
            this.chkLowVoltage.AutoSize = true;
            this.chkLowVoltage.Font = new System.Drawing.Font("Arial", 9F);
            this.chkLowVoltage.Location = new System.Drawing.Point(16, 40);
            this.chkLowVoltage.Name = "chkLowVoltage";
            this.chkLowVoltage.Size = new System.Drawing.Size(86, 19);
            this.chkLowVoltage.TabIndex = 6;
            this.chkLowVoltage.Text = "低电压告警";
            this.chkLowVoltage.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 9F);
            this.label26.Location = new System.Drawing.Point(352, 102);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(52, 15);
            this.label26.TabIndex = 59;
            this.label26.Text = "minutes";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 9F);
            this.label27.Location = new System.Drawing.Point(352, 345);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(14, 15);
            this.label27.TabIndex = 54;
            this.label27.Text = "g";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Arial", 9F);
            this.label82.Location = new System.Drawing.Point(352, 324);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(14, 15);
            this.label82.TabIndex = 49;
            this.label82.Text = "g";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Arial", 9F);
            this.label48.Location = new System.Drawing.Point(352, 195);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 15);
            this.label48.TabIndex = 38;
            this.label48.Text = "rpm";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Arial", 9F);
            this.label46.Location = new System.Drawing.Point(352, 279);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(52, 15);
            this.label46.TabIndex = 30;
            this.label46.Text = "minutes";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial", 9F);
            this.label45.Location = new System.Drawing.Point(352, 258);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(14, 15);
            this.label45.TabIndex = 25;
            this.label45.Text = "g";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Arial", 9F);
            this.label44.Location = new System.Drawing.Point(352, 237);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(14, 15);
            this.label44.TabIndex = 20;
            this.label44.Text = "g";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Arial", 9F);
            this.label43.Location = new System.Drawing.Point(352, 216);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(19, 15);
            this.label43.TabIndex = 15;
            this.label43.Text = "℃";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 9F);
            this.label42.Location = new System.Drawing.Point(352, 39);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(12, 15);
            this.label42.TabIndex = 10;
            this.label42.Text = "v";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 9F);
            this.label41.Location = new System.Drawing.Point(352, 18);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(34, 15);
            this.label41.TabIndex = 5;
            this.label41.Text = "km/h";
            // 
            // ntxtTiredDriving
            // 
            this.ntxtTiredDriving.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtTiredDriving.IsNegativeEnable = true;
            this.ntxtTiredDriving.Location = new System.Drawing.Point(308, 99);
            this.ntxtTiredDriving.MaxValue = 480D;
            this.ntxtTiredDriving.MinValue = 1D;
            this.ntxtTiredDriving.Name = "ntxtTiredDriving";
            this.ntxtTiredDriving.Size = new System.Drawing.Size(40, 21);
            this.ntxtTiredDriving.TabIndex = 58;
            this.ntxtTiredDriving.Text = "240";
            // 
            // ntxtTurn
            // 
            this.ntxtTurn.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtTurn.IsNegativeEnable = true;
            this.ntxtTurn.Location = new System.Drawing.Point(308, 342);
            this.ntxtTurn.MaxValue = 0.9D;
            this.ntxtTurn.MinValue = 0.3D;
            this.ntxtTurn.Name = "ntxtTurn";
            this.ntxtTurn.Size = new System.Drawing.Size(40, 21);
            this.ntxtTurn.TabIndex = 53;
            this.ntxtTurn.Text = "0.5";
            // 
            // ntxtChangeRoad
            // 
            this.ntxtChangeRoad.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtChangeRoad.IsNegativeEnable = true;
            this.ntxtChangeRoad.Location = new System.Drawing.Point(308, 321);
            this.ntxtChangeRoad.MaxValue = 0.8D;
            this.ntxtChangeRoad.MinValue = 0.2D;
            this.ntxtChangeRoad.Name = "ntxtChangeRoad";
            this.ntxtChangeRoad.Size = new System.Drawing.Size(40, 21);
            this.ntxtChangeRoad.TabIndex = 48;
            this.ntxtChangeRoad.Text = "0.4";
            // 
            // ntxtRpm
            // 
            this.ntxtRpm.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtRpm.IsNegativeEnable = true;
            this.ntxtRpm.Location = new System.Drawing.Point(308, 194);
            this.ntxtRpm.MaxValue = 10000D;
            this.ntxtRpm.MinValue = 0D;
            this.ntxtRpm.Name = "ntxtRpm";
            this.ntxtRpm.Size = new System.Drawing.Size(40, 21);
            this.ntxtRpm.TabIndex = 37;
            this.ntxtRpm.Text = "4500";
            // 
            // ntxtMinute
            // 
            this.ntxtMinute.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtMinute.IsNegativeEnable = true;
            this.ntxtMinute.Location = new System.Drawing.Point(308, 278);
            this.ntxtMinute.MaxValue = 30D;
            this.ntxtMinute.MinValue = 1D;
            this.ntxtMinute.Name = "ntxtMinute";
            this.ntxtMinute.Size = new System.Drawing.Size(40, 21);
            this.ntxtMinute.TabIndex = 29;
            this.ntxtMinute.Text = "15";
            // 
            // ntxtRapidSlow
            // 
            this.ntxtRapidSlow.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtRapidSlow.IsNegativeEnable = true;
            this.ntxtRapidSlow.Location = new System.Drawing.Point(308, 257);
            this.ntxtRapidSlow.MaxValue = 1D;
            this.ntxtRapidSlow.MinValue = 0.3D;
            this.ntxtRapidSlow.Name = "ntxtRapidSlow";
            this.ntxtRapidSlow.Size = new System.Drawing.Size(40, 21);
            this.ntxtRapidSlow.TabIndex = 24;
            this.ntxtRapidSlow.Text = "0.6";
            // 
            // ntxtRapidAccelerate
            // 
            this.ntxtRapidAccelerate.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtRapidAccelerate.IsNegativeEnable = true;
            this.ntxtRapidAccelerate.Location = new System.Drawing.Point(308, 236);
            this.ntxtRapidAccelerate.MaxValue = 0.8D;
            this.ntxtRapidAccelerate.MinValue = 0.2D;
            this.ntxtRapidAccelerate.Name = "ntxtRapidAccelerate";
            this.ntxtRapidAccelerate.Size = new System.Drawing.Size(40, 21);
            this.ntxtRapidAccelerate.TabIndex = 19;
            this.ntxtRapidAccelerate.Text = "0.4";
            // 
            // ntxtTemperature
            // 
            this.ntxtTemperature.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtTemperature.IsNegativeEnable = true;
            this.ntxtTemperature.Location = new System.Drawing.Point(308, 215);
            this.ntxtTemperature.MaxValue = 200D;
            this.ntxtTemperature.MinValue = -40D;
            this.ntxtTemperature.Name = "ntxtTemperature";
            this.ntxtTemperature.Size = new System.Drawing.Size(40, 21);
            this.ntxtTemperature.TabIndex = 14;
            this.ntxtTemperature.Text = "98";
            // 
            // ntxtVoltage
            // 
            this.ntxtVoltage.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtVoltage.IsNegativeEnable = true;
            this.ntxtVoltage.Location = new System.Drawing.Point(308, 38);
            this.ntxtVoltage.MaxValue = 36D;
            this.ntxtVoltage.MinValue = 9D;
            this.ntxtVoltage.Name = "ntxtVoltage";
            this.ntxtVoltage.Size = new System.Drawing.Size(40, 21);
            this.ntxtVoltage.TabIndex = 9;
            this.ntxtVoltage.Text = "10.5";
            // 
            // ntxtSpeedThreshold
            // 
            this.ntxtSpeedThreshold.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtSpeedThreshold.IsNegativeEnable = true;
            this.ntxtSpeedThreshold.Location = new System.Drawing.Point(308, 17);
            this.ntxtSpeedThreshold.MaxValue = 300D;
            this.ntxtSpeedThreshold.MinValue = 0D;
            this.ntxtSpeedThreshold.Name = "ntxtSpeedThreshold";
            this.ntxtSpeedThreshold.Size = new System.Drawing.Size(40, 21);
            this.ntxtSpeedThreshold.TabIndex = 3;
            this.ntxtSpeedThreshold.Text = "120";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "告警参数";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.peGSM);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(425, 565);
            // 
            // 
            // 
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(213)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = -90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // peGSM
            // 
            this.peGSM.Controls.Add(this.listChosenCondition);
            this.peGSM.Controls.Add(this.listOriginalCondition);
            this.peGSM.Controls.Add(this.btnDelete);
            this.peGSM.Controls.Add(this.btnAdd);
            this.peGSM.Controls.Add(this.label19);
            this.peGSM.Controls.Add(this.label23);
            this.peGSM.Controls.Add(this.label17);
            this.peGSM.Controls.Add(this.label18);
            this.peGSM.Controls.Add(this.label22);
            this.peGSM.Controls.Add(this.label15);
            this.peGSM.Controls.Add(this.label16);
            this.peGSM.Controls.Add(this.label21);
            this.peGSM.Controls.Add(this.label3);
            this.peGSM.Controls.Add(this.ntxtConditionNumber);
            this.peGSM.Controls.Add(this.ntxtGSensorNumber);
            this.peGSM.Controls.Add(this.ntxtGPSNumber);
            this.peGSM.Controls.Add(this.ntxtConditionInterval);
            this.peGSM.Controls.Add(this.ntxtGSensorInterval);
            this.peGSM.Controls.Add(this.ntxtGPSInterval);
            this.peGSM.Controls.Add(this.chkConditionEnable);
            this.peGSM.Controls.Add(this.chkGSensorEnable);
            this.peGSM.Controls.Add(this.chkCentEnable);
            this.peGSM.Controls.Add(this.chkGPSEnable);
            this.peGSM.Controls.Add(this.chkGatherConditionType);
            this.peGSM.Controls.Add(this.chkConditionType);
            this.peGSM.Controls.Add(this.chkConditionNumber);
            this.peGSM.Controls.Add(this.chkGSensorNumber);
            this.peGSM.Controls.Add(this.chkGPSNumber);
            this.peGSM.Controls.Add(this.chkConditionInterval);
            this.peGSM.Controls.Add(this.chkGSensorInterval);
            this.peGSM.Controls.Add(this.chkGPSInterval);
            this.peGSM.Controls.Add(this.chkConditionSwitch);
            this.peGSM.Controls.Add(this.chkGSensorSwitch);
            this.peGSM.Controls.Add(this.chkCentSwitch);
            this.peGSM.Controls.Add(this.chkGPSSwitch);
            this.peGSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peGSM.Location = new System.Drawing.Point(1, 1);
            this.peGSM.Name = "peGSM";
            this.peGSM.Size = new System.Drawing.Size(423, 563);
            // 
            // 
            // 
            this.peGSM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.peGSM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.peGSM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.peGSM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.peGSM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.peGSM.Style.GradientAngle = 90;
            this.peGSM.TabIndex = 2;
            // 
            // listChosenCondition
            // 
            this.listChosenCondition.FormattingEnabled = true;
            this.listChosenCondition.ItemHeight = 15;
            this.listChosenCondition.Location = new System.Drawing.Point(196, 262);
            this.listChosenCondition.Name = "listChosenCondition";
            this.listChosenCondition.Size = new System.Drawing.Size(140, 184);
            this.listChosenCondition.TabIndex = 80;
            // 
            // listOriginalCondition
            // 
            this.listOriginalCondition.FormattingEnabled = true;
            this.listOriginalCondition.ItemHeight = 15;
            this.listOriginalCondition.Location = new System.Drawing.Point(16, 262);
            this.listOriginalCondition.Name = "listOriginalCondition";
            this.listOriginalCondition.Size = new System.Drawing.Size(140, 184);
            this.listOriginalCondition.TabIndex = 77;
            // 
            // btnDelete
            // 
            this.btnDelete.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 9F);
            this.btnDelete.Location = new System.Drawing.Point(157, 366);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(38, 25);
            this.btnDelete.TabIndex = 79;
            this.btnDelete.Text = "<<";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9F);
            this.btnAdd.Location = new System.Drawing.Point(157, 310);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(38, 25);
            this.btnAdd.TabIndex = 78;
            this.btnAdd.Text = ">>";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9F);
            this.label19.Location = new System.Drawing.Point(274, 216);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 15);
            this.label19.TabIndex = 4;
            this.label19.Text = "(1~30)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9F);
            this.label23.Location = new System.Drawing.Point(274, 132);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 15);
            this.label23.TabIndex = 89;
            this.label23.Text = "(50~250)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9F);
            this.label17.Location = new System.Drawing.Point(274, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 15);
            this.label17.TabIndex = 1;
            this.label17.Text = "(1~30)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9F);
            this.label18.Location = new System.Drawing.Point(274, 193);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 15);
            this.label18.TabIndex = 2;
            this.label18.Text = "(2s~600s)";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9F);
            this.label22.Location = new System.Drawing.Point(274, 109);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 15);
            this.label22.TabIndex = 89;
            this.label22.Text = "(200ms~6000ms)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F);
            this.label15.Location = new System.Drawing.Point(274, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "(2s~600s)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9F);
            this.label16.Location = new System.Drawing.Point(251, 193);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(14, 15);
            this.label16.TabIndex = 89;
            this.label16.Text = "s";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9F);
            this.label21.Location = new System.Drawing.Point(251, 109);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 15);
            this.label21.TabIndex = 89;
            this.label21.Text = "ms";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F);
            this.label3.Location = new System.Drawing.Point(251, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 15);
            this.label3.TabIndex = 89;
            this.label3.Text = "s";
            // 
            // chkConditionEnable
            // 
            this.chkConditionEnable.AutoSize = true;
            this.chkConditionEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkConditionEnable.Location = new System.Drawing.Point(196, 171);
            this.chkConditionEnable.Name = "chkConditionEnable";
            this.chkConditionEnable.Size = new System.Drawing.Size(50, 19);
            this.chkConditionEnable.TabIndex = 70;
            this.chkConditionEnable.Text = "使能";
            this.chkConditionEnable.UseVisualStyleBackColor = true;
            // 
            // chkGSensorEnable
            // 
            this.chkGSensorEnable.AutoSize = true;
            this.chkGSensorEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkGSensorEnable.Location = new System.Drawing.Point(196, 88);
            this.chkGSensorEnable.Name = "chkGSensorEnable";
            this.chkGSensorEnable.Size = new System.Drawing.Size(50, 19);
            this.chkGSensorEnable.TabIndex = 82;
            this.chkGSensorEnable.Text = "使能";
            this.chkGSensorEnable.UseVisualStyleBackColor = true;
            // 
            // chkCentEnable
            // 
            this.chkCentEnable.AutoSize = true;
            this.chkCentEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkCentEnable.Location = new System.Drawing.Point(196, 153);
            this.chkCentEnable.Name = "chkCentEnable";
            this.chkCentEnable.Size = new System.Drawing.Size(50, 19);
            this.chkCentEnable.TabIndex = 64;
            this.chkCentEnable.Text = "使能";
            this.chkCentEnable.UseVisualStyleBackColor = true;
            // 
            // chkGPSEnable
            // 
            this.chkGPSEnable.AutoSize = true;
            this.chkGPSEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkGPSEnable.Location = new System.Drawing.Point(196, 21);
            this.chkGPSEnable.Name = "chkGPSEnable";
            this.chkGPSEnable.Size = new System.Drawing.Size(50, 19);
            this.chkGPSEnable.TabIndex = 64;
            this.chkGPSEnable.Text = "使能";
            this.chkGPSEnable.UseVisualStyleBackColor = true;
            // 
            // chkGatherConditionType
            // 
            this.chkGatherConditionType.AutoSize = true;
            this.chkGatherConditionType.Font = new System.Drawing.Font("Arial", 9F);
            this.chkGatherConditionType.Location = new System.Drawing.Point(196, 237);
            this.chkGatherConditionType.Name = "chkGatherConditionType";
            this.chkGatherConditionType.Size = new System.Drawing.Size(134, 19);
            this.chkGatherConditionType.TabIndex = 76;
            this.chkGatherConditionType.Text = "采集的工况数据类型";
            this.chkGatherConditionType.UseVisualStyleBackColor = true;
            // 
            // chkConditionType
            // 
            this.chkConditionType.AutoSize = true;
            this.chkConditionType.Font = new System.Drawing.Font("Arial", 9F);
            this.chkConditionType.Location = new System.Drawing.Point(16, 237);
            this.chkConditionType.Name = "chkConditionType";
            this.chkConditionType.Size = new System.Drawing.Size(134, 19);
            this.chkConditionType.TabIndex = 75;
            this.chkConditionType.Text = "车辆支持的工况类型";
            this.chkConditionType.UseVisualStyleBackColor = true;
            // 
            // chkConditionNumber
            // 
            this.chkConditionNumber.AutoSize = true;
            this.chkConditionNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.chkConditionNumber.Location = new System.Drawing.Point(16, 215);
            this.chkConditionNumber.Name = "chkConditionNumber";
            this.chkConditionNumber.Size = new System.Drawing.Size(122, 19);
            this.chkConditionNumber.TabIndex = 73;
            this.chkConditionNumber.Text = "工况数据采集个数";
            this.chkConditionNumber.UseVisualStyleBackColor = true;
            // 
            // chkGSensorNumber
            // 
            this.chkGSensorNumber.AutoSize = true;
            this.chkGSensorNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.chkGSensorNumber.Location = new System.Drawing.Point(16, 130);
            this.chkGSensorNumber.Name = "chkGSensorNumber";
            this.chkGSensorNumber.Size = new System.Drawing.Size(151, 19);
            this.chkGSensorNumber.TabIndex = 85;
            this.chkGSensorNumber.Text = "G-Sensor数据采集个数";
            this.chkGSensorNumber.UseVisualStyleBackColor = true;
            // 
            // chkGPSNumber
            // 
            this.chkGPSNumber.AutoSize = true;
            this.chkGPSNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.chkGPSNumber.Location = new System.Drawing.Point(16, 63);
            this.chkGPSNumber.Name = "chkGPSNumber";
            this.chkGPSNumber.Size = new System.Drawing.Size(123, 19);
            this.chkGPSNumber.TabIndex = 67;
            this.chkGPSNumber.Text = "GPS数据采集个数";
            this.chkGPSNumber.UseVisualStyleBackColor = true;
            // 
            // chkConditionInterval
            // 
            this.chkConditionInterval.AutoSize = true;
            this.chkConditionInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.chkConditionInterval.Location = new System.Drawing.Point(16, 193);
            this.chkConditionInterval.Name = "chkConditionInterval";
            this.chkConditionInterval.Size = new System.Drawing.Size(122, 19);
            this.chkConditionInterval.TabIndex = 71;
            this.chkConditionInterval.Text = "工况数据采集间隔";
            this.chkConditionInterval.UseVisualStyleBackColor = true;
            // 
            // chkGSensorInterval
            // 
            this.chkGSensorInterval.AutoSize = true;
            this.chkGSensorInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.chkGSensorInterval.Location = new System.Drawing.Point(16, 108);
            this.chkGSensorInterval.Name = "chkGSensorInterval";
            this.chkGSensorInterval.Size = new System.Drawing.Size(151, 19);
            this.chkGSensorInterval.TabIndex = 83;
            this.chkGSensorInterval.Text = "G-Sensor数据采集间隔";
            this.chkGSensorInterval.UseVisualStyleBackColor = true;
            // 
            // chkGPSInterval
            // 
            this.chkGPSInterval.AutoSize = true;
            this.chkGPSInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.chkGPSInterval.Location = new System.Drawing.Point(16, 41);
            this.chkGPSInterval.Name = "chkGPSInterval";
            this.chkGPSInterval.Size = new System.Drawing.Size(123, 19);
            this.chkGPSInterval.TabIndex = 65;
            this.chkGPSInterval.Text = "GPS数据采集间隔";
            this.chkGPSInterval.UseVisualStyleBackColor = true;
            // 
            // chkConditionSwitch
            // 
            this.chkConditionSwitch.AutoSize = true;
            this.chkConditionSwitch.Font = new System.Drawing.Font("Arial", 9F);
            this.chkConditionSwitch.Location = new System.Drawing.Point(16, 171);
            this.chkConditionSwitch.Name = "chkConditionSwitch";
            this.chkConditionSwitch.Size = new System.Drawing.Size(74, 19);
            this.chkConditionSwitch.TabIndex = 69;
            this.chkConditionSwitch.Text = "工况开关";
            this.chkConditionSwitch.UseVisualStyleBackColor = true;
            // 
            // chkGSensorSwitch
            // 
            this.chkGSensorSwitch.AutoSize = true;
            this.chkGSensorSwitch.Font = new System.Drawing.Font("Arial", 9F);
            this.chkGSensorSwitch.Location = new System.Drawing.Point(16, 86);
            this.chkGSensorSwitch.Name = "chkGSensorSwitch";
            this.chkGSensorSwitch.Size = new System.Drawing.Size(103, 19);
            this.chkGSensorSwitch.TabIndex = 81;
            this.chkGSensorSwitch.Text = "G-Sensor开关";
            this.chkGSensorSwitch.UseVisualStyleBackColor = true;
            // 
            // chkCentSwitch
            // 
            this.chkCentSwitch.AutoSize = true;
            this.chkCentSwitch.Font = new System.Drawing.Font("Arial", 9F);
            this.chkCentSwitch.Location = new System.Drawing.Point(16, 151);
            this.chkCentSwitch.Name = "chkCentSwitch";
            this.chkCentSwitch.Size = new System.Drawing.Size(98, 19);
            this.chkCentSwitch.TabIndex = 63;
            this.chkCentSwitch.Text = "基站定位开关";
            this.chkCentSwitch.UseVisualStyleBackColor = true;
            // 
            // chkGPSSwitch
            // 
            this.chkGPSSwitch.AutoSize = true;
            this.chkGPSSwitch.Font = new System.Drawing.Font("Arial", 9F);
            this.chkGPSSwitch.Location = new System.Drawing.Point(16, 19);
            this.chkGPSSwitch.Name = "chkGPSSwitch";
            this.chkGPSSwitch.Size = new System.Drawing.Size(75, 19);
            this.chkGPSSwitch.TabIndex = 63;
            this.chkGPSSwitch.Text = "GPS开关";
            this.chkGPSSwitch.UseVisualStyleBackColor = true;
            // 
            // ntxtConditionNumber
            // 
            this.ntxtConditionNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtConditionNumber.IsNegativeEnable = true;
            this.ntxtConditionNumber.Location = new System.Drawing.Point(196, 213);
            this.ntxtConditionNumber.MaxValue = 30D;
            this.ntxtConditionNumber.MinValue = 1D;
            this.ntxtConditionNumber.Name = "ntxtConditionNumber";
            this.ntxtConditionNumber.Size = new System.Drawing.Size(51, 21);
            this.ntxtConditionNumber.TabIndex = 74;
            this.ntxtConditionNumber.Text = "10";
            // 
            // ntxtGSensorNumber
            // 
            this.ntxtGSensorNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtGSensorNumber.IsNegativeEnable = true;
            this.ntxtGSensorNumber.Location = new System.Drawing.Point(196, 128);
            this.ntxtGSensorNumber.MaxValue = 250D;
            this.ntxtGSensorNumber.MinValue = 50D;
            this.ntxtGSensorNumber.Name = "ntxtGSensorNumber";
            this.ntxtGSensorNumber.Size = new System.Drawing.Size(51, 21);
            this.ntxtGSensorNumber.TabIndex = 86;
            this.ntxtGSensorNumber.Text = "100";
            // 
            // ntxtGPSNumber
            // 
            this.ntxtGPSNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtGPSNumber.IsNegativeEnable = true;
            this.ntxtGPSNumber.Location = new System.Drawing.Point(196, 63);
            this.ntxtGPSNumber.MaxValue = 30D;
            this.ntxtGPSNumber.MinValue = 1D;
            this.ntxtGPSNumber.Name = "ntxtGPSNumber";
            this.ntxtGPSNumber.Size = new System.Drawing.Size(51, 21);
            this.ntxtGPSNumber.TabIndex = 68;
            this.ntxtGPSNumber.Text = "1";
            // 
            // ntxtConditionInterval
            // 
            this.ntxtConditionInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtConditionInterval.IsNegativeEnable = true;
            this.ntxtConditionInterval.Location = new System.Drawing.Point(196, 191);
            this.ntxtConditionInterval.MaxValue = 600D;
            this.ntxtConditionInterval.MinValue = 2D;
            this.ntxtConditionInterval.Name = "ntxtConditionInterval";
            this.ntxtConditionInterval.Size = new System.Drawing.Size(51, 21);
            this.ntxtConditionInterval.TabIndex = 72;
            this.ntxtConditionInterval.Text = "60";
            // 
            // ntxtGSensorInterval
            // 
            this.ntxtGSensorInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtGSensorInterval.IsNegativeEnable = true;
            this.ntxtGSensorInterval.Location = new System.Drawing.Point(196, 107);
            this.ntxtGSensorInterval.MaxValue = 6000D;
            this.ntxtGSensorInterval.MinValue = 200D;
            this.ntxtGSensorInterval.Name = "ntxtGSensorInterval";
            this.ntxtGSensorInterval.Size = new System.Drawing.Size(51, 21);
            this.ntxtGSensorInterval.TabIndex = 84;
            this.ntxtGSensorInterval.Text = "1000";
            // 
            // ntxtGPSInterval
            // 
            this.ntxtGPSInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtGPSInterval.IsNegativeEnable = true;
            this.ntxtGPSInterval.Location = new System.Drawing.Point(196, 41);
            this.ntxtGPSInterval.MaxValue = 600D;
            this.ntxtGPSInterval.MinValue = 2D;
            this.ntxtGPSInterval.Name = "ntxtGPSInterval";
            this.ntxtGPSInterval.Size = new System.Drawing.Size(51, 21);
            this.ntxtGPSInterval.TabIndex = 66;
            this.ntxtGPSInterval.Text = "120";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(213)))));
            this.tabItem2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(216)))), ((int)(((byte)(105)))));
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Yellow;
            this.tabItem2.Text = "固定上传参数";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.peBluetooth);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(425, 565);
            // 
            // 
            // 
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(231)))), ((int)(((byte)(146)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = -90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // peBluetooth
            // 
            this.peBluetooth.Controls.Add(this.txtIP);
            this.peBluetooth.Controls.Add(this.txtAGPSIP);
            this.peBluetooth.Controls.Add(this.txtPassword);
            this.peBluetooth.Controls.Add(this.txtUser);
            this.peBluetooth.Controls.Add(this.txtAPN);
            this.peBluetooth.Controls.Add(this.txtDomain);
            this.peBluetooth.Controls.Add(this.txtSMCNumber);
            this.peBluetooth.Controls.Add(this.txtSMSPassword);
            this.peBluetooth.Controls.Add(this.groupBox2);
            this.peBluetooth.Controls.Add(this.chkPassword);
            this.peBluetooth.Controls.Add(this.cobDialMode);
            this.peBluetooth.Controls.Add(this.chkUser);
            this.peBluetooth.Controls.Add(this.chkAPN);
            this.peBluetooth.Controls.Add(this.chkAGPSPort);
            this.peBluetooth.Controls.Add(this.chkPort);
            this.peBluetooth.Controls.Add(this.ntxtAGPSPort);
            this.peBluetooth.Controls.Add(this.ntxtPort);
            this.peBluetooth.Controls.Add(this.chkAGPSIP);
            this.peBluetooth.Controls.Add(this.chkIP);
            this.peBluetooth.Controls.Add(this.chkDomain);
            this.peBluetooth.Controls.Add(this.chkDialMode);
            this.peBluetooth.Controls.Add(this.chkSMSPassword);
            this.peBluetooth.Controls.Add(this.chkSMCNumber);
            this.peBluetooth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peBluetooth.Location = new System.Drawing.Point(1, 1);
            this.peBluetooth.Name = "peBluetooth";
            this.peBluetooth.Size = new System.Drawing.Size(423, 563);
            // 
            // 
            // 
            this.peBluetooth.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.peBluetooth.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.peBluetooth.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.peBluetooth.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.peBluetooth.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.peBluetooth.Style.GradientAngle = 90;
            this.peBluetooth.TabIndex = 2;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(171, 110);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(167, 21);
            this.txtIP.TabIndex = 12;
            // 
            // txtAGPSIP
            // 
            this.txtAGPSIP.Location = new System.Drawing.Point(171, 225);
            this.txtAGPSIP.Name = "txtAGPSIP";
            this.txtAGPSIP.Size = new System.Drawing.Size(167, 21);
            this.txtAGPSIP.TabIndex = 22;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(171, 202);
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(167, 21);
            this.txtPassword.TabIndex = 20;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(171, 179);
            this.txtUser.MaxLength = 50;
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(167, 21);
            this.txtUser.TabIndex = 18;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point(171, 156);
            this.txtAPN.MaxLength = 50;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size(167, 21);
            this.txtAPN.TabIndex = 16;
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(171, 87);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(167, 21);
            this.txtDomain.TabIndex = 10;
            // 
            // txtSMCNumber
            // 
            this.txtSMCNumber.Location = new System.Drawing.Point(171, 39);
            this.txtSMCNumber.Name = "txtSMCNumber";
            this.txtSMCNumber.Size = new System.Drawing.Size(167, 21);
            this.txtSMCNumber.TabIndex = 4;
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(171, 16);
            this.txtSMSPassword.MaxLength = 6;
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.Size = new System.Drawing.Size(167, 21);
            this.txtSMSPassword.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkPhone5);
            this.groupBox2.Controls.Add(this.chkPhone4);
            this.groupBox2.Controls.Add(this.chkPhone3);
            this.groupBox2.Controls.Add(this.chkPhone1);
            this.groupBox2.Controls.Add(this.chkPhone2);
            this.groupBox2.Controls.Add(this.cobUsage5);
            this.groupBox2.Controls.Add(this.cobUsage4);
            this.groupBox2.Controls.Add(this.cobUsage3);
            this.groupBox2.Controls.Add(this.cobUsage2);
            this.groupBox2.Controls.Add(this.cobUsage1);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.chkSendSMEnable);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.txtPhone5);
            this.groupBox2.Controls.Add(this.txtPhone4);
            this.groupBox2.Controls.Add(this.txtPhone3);
            this.groupBox2.Controls.Add(this.txtPhone2);
            this.groupBox2.Controls.Add(this.txtPhone1);
            this.groupBox2.Controls.Add(this.chkPhoneBook);
            this.groupBox2.Location = new System.Drawing.Point(16, 275);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(350, 164);
            this.groupBox2.TabIndex = 94;
            this.groupBox2.TabStop = false;
            // 
            // chkPhone5
            // 
            this.chkPhone5.AutoSize = true;
            this.chkPhone5.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPhone5.Location = new System.Drawing.Point(17, 128);
            this.chkPhone5.Name = "chkPhone5";
            this.chkPhone5.Size = new System.Drawing.Size(57, 19);
            this.chkPhone5.TabIndex = 39;
            this.chkPhone5.Text = "电话5";
            this.chkPhone5.UseVisualStyleBackColor = true;
            // 
            // chkPhone4
            // 
            this.chkPhone4.AutoSize = true;
            this.chkPhone4.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPhone4.Location = new System.Drawing.Point(17, 107);
            this.chkPhone4.Name = "chkPhone4";
            this.chkPhone4.Size = new System.Drawing.Size(57, 19);
            this.chkPhone4.TabIndex = 36;
            this.chkPhone4.Text = "电话4";
            this.chkPhone4.UseVisualStyleBackColor = true;
            // 
            // chkPhone3
            // 
            this.chkPhone3.AutoSize = true;
            this.chkPhone3.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPhone3.Location = new System.Drawing.Point(17, 86);
            this.chkPhone3.Name = "chkPhone3";
            this.chkPhone3.Size = new System.Drawing.Size(57, 19);
            this.chkPhone3.TabIndex = 33;
            this.chkPhone3.Text = "电话3";
            this.chkPhone3.UseVisualStyleBackColor = true;
            // 
            // chkPhone1
            // 
            this.chkPhone1.AutoSize = true;
            this.chkPhone1.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPhone1.Location = new System.Drawing.Point(17, 44);
            this.chkPhone1.Name = "chkPhone1";
            this.chkPhone1.Size = new System.Drawing.Size(57, 19);
            this.chkPhone1.TabIndex = 27;
            this.chkPhone1.Text = "电话1";
            this.chkPhone1.UseVisualStyleBackColor = true;
            // 
            // chkPhone2
            // 
            this.chkPhone2.AutoSize = true;
            this.chkPhone2.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPhone2.Location = new System.Drawing.Point(17, 65);
            this.chkPhone2.Name = "chkPhone2";
            this.chkPhone2.Size = new System.Drawing.Size(57, 19);
            this.chkPhone2.TabIndex = 30;
            this.chkPhone2.Text = "电话2";
            this.chkPhone2.UseVisualStyleBackColor = true;
            // 
            // cobUsage5
            // 
            this.cobUsage5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobUsage5.Font = new System.Drawing.Font("Arial", 9F);
            this.cobUsage5.FormattingEnabled = true;
            this.cobUsage5.Items.AddRange(new object[] {
            "备用",
            "发送报警短信",
            "允许拨打,自动免提接听",
            "允许拨打,唤醒终端设备"});
            this.cobUsage5.Location = new System.Drawing.Point(222, 127);
            this.cobUsage5.Name = "cobUsage5";
            this.cobUsage5.Size = new System.Drawing.Size(122, 23);
            this.cobUsage5.TabIndex = 41;
            // 
            // cobUsage4
            // 
            this.cobUsage4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobUsage4.Font = new System.Drawing.Font("Arial", 9F);
            this.cobUsage4.FormattingEnabled = true;
            this.cobUsage4.Items.AddRange(new object[] {
            "备用",
            "发送报警短信",
            "允许拨打,自动免提接听",
            "允许拨打,唤醒终端设备"});
            this.cobUsage4.Location = new System.Drawing.Point(222, 106);
            this.cobUsage4.Name = "cobUsage4";
            this.cobUsage4.Size = new System.Drawing.Size(122, 23);
            this.cobUsage4.TabIndex = 38;
            // 
            // cobUsage3
            // 
            this.cobUsage3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobUsage3.Font = new System.Drawing.Font("Arial", 9F);
            this.cobUsage3.FormattingEnabled = true;
            this.cobUsage3.Items.AddRange(new object[] {
            "备用",
            "发送报警短信",
            "允许拨打,自动免提接听",
            "允许拨打,唤醒终端设备"});
            this.cobUsage3.Location = new System.Drawing.Point(222, 85);
            this.cobUsage3.Name = "cobUsage3";
            this.cobUsage3.Size = new System.Drawing.Size(122, 23);
            this.cobUsage3.TabIndex = 35;
            // 
            // cobUsage2
            // 
            this.cobUsage2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobUsage2.Font = new System.Drawing.Font("Arial", 9F);
            this.cobUsage2.FormattingEnabled = true;
            this.cobUsage2.Items.AddRange(new object[] {
            "备用",
            "发送报警短信",
            "允许拨打,自动免提接听",
            "允许拨打,唤醒终端设备"});
            this.cobUsage2.Location = new System.Drawing.Point(222, 64);
            this.cobUsage2.Name = "cobUsage2";
            this.cobUsage2.Size = new System.Drawing.Size(122, 23);
            this.cobUsage2.TabIndex = 32;
            // 
            // cobUsage1
            // 
            this.cobUsage1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobUsage1.Font = new System.Drawing.Font("Arial", 9F);
            this.cobUsage1.FormattingEnabled = true;
            this.cobUsage1.Items.AddRange(new object[] {
            "备用",
            "发送报警短信",
            "允许拨打,自动免提接听",
            "允许拨打,唤醒终端设备"});
            this.cobUsage1.Location = new System.Drawing.Point(222, 43);
            this.cobUsage1.Name = "cobUsage1";
            this.cobUsage1.Size = new System.Drawing.Size(122, 23);
            this.cobUsage1.TabIndex = 29;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 9F);
            this.label35.Location = new System.Drawing.Point(170, 130);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(31, 15);
            this.label35.TabIndex = 107;
            this.label35.Text = "功能";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Arial", 9F);
            this.label36.Location = new System.Drawing.Point(170, 109);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(31, 15);
            this.label36.TabIndex = 104;
            this.label36.Text = "功能";
            // 
            // chkSendSMEnable
            // 
            this.chkSendSMEnable.AutoSize = true;
            this.chkSendSMEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSendSMEnable.Location = new System.Drawing.Point(155, 23);
            this.chkSendSMEnable.Name = "chkSendSMEnable";
            this.chkSendSMEnable.Size = new System.Drawing.Size(50, 19);
            this.chkSendSMEnable.TabIndex = 6;
            this.chkSendSMEnable.Text = "使能";
            this.chkSendSMEnable.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 9F);
            this.label38.Location = new System.Drawing.Point(170, 88);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(31, 15);
            this.label38.TabIndex = 101;
            this.label38.Text = "功能";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Arial", 9F);
            this.label39.Location = new System.Drawing.Point(170, 67);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(31, 15);
            this.label39.TabIndex = 98;
            this.label39.Text = "功能";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Arial", 9F);
            this.label52.Location = new System.Drawing.Point(14, 24);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(79, 15);
            this.label52.TabIndex = 2;
            this.label52.Text = "告警时发短信";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Arial", 9F);
            this.label49.Location = new System.Drawing.Point(170, 46);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(31, 15);
            this.label49.TabIndex = 2;
            this.label49.Text = "功能";
            // 
            // txtPhone5
            // 
            this.txtPhone5.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPhone5.Location = new System.Drawing.Point(89, 127);
            this.txtPhone5.MaxLength = 21;
            this.txtPhone5.Name = "txtPhone5";
            this.txtPhone5.Size = new System.Drawing.Size(79, 21);
            this.txtPhone5.TabIndex = 40;
            // 
            // txtPhone4
            // 
            this.txtPhone4.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPhone4.Location = new System.Drawing.Point(89, 106);
            this.txtPhone4.MaxLength = 21;
            this.txtPhone4.Name = "txtPhone4";
            this.txtPhone4.Size = new System.Drawing.Size(79, 21);
            this.txtPhone4.TabIndex = 37;
            // 
            // txtPhone3
            // 
            this.txtPhone3.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPhone3.Location = new System.Drawing.Point(89, 85);
            this.txtPhone3.MaxLength = 21;
            this.txtPhone3.Name = "txtPhone3";
            this.txtPhone3.Size = new System.Drawing.Size(79, 21);
            this.txtPhone3.TabIndex = 34;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPhone2.Location = new System.Drawing.Point(89, 64);
            this.txtPhone2.MaxLength = 21;
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(79, 21);
            this.txtPhone2.TabIndex = 31;
            // 
            // txtPhone1
            // 
            this.txtPhone1.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPhone1.Location = new System.Drawing.Point(89, 43);
            this.txtPhone1.MaxLength = 21;
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(79, 21);
            this.txtPhone1.TabIndex = 28;
            // 
            // chkPhoneBook
            // 
            this.chkPhoneBook.AutoSize = true;
            this.chkPhoneBook.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPhoneBook.Location = new System.Drawing.Point(0, -2);
            this.chkPhoneBook.Name = "chkPhoneBook";
            this.chkPhoneBook.Size = new System.Drawing.Size(86, 19);
            this.chkPhoneBook.TabIndex = 25;
            this.chkPhoneBook.Text = "电话本参数";
            this.chkPhoneBook.UseVisualStyleBackColor = true;
            // 
            // chkPassword
            // 
            this.chkPassword.AutoSize = true;
            this.chkPassword.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPassword.Location = new System.Drawing.Point(16, 206);
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Size = new System.Drawing.Size(50, 19);
            this.chkPassword.TabIndex = 19;
            this.chkPassword.Text = "密码";
            this.chkPassword.UseVisualStyleBackColor = true;
            // 
            // cobDialMode
            // 
            this.cobDialMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobDialMode.FormattingEnabled = true;
            this.cobDialMode.Items.AddRange(new object[] {
            "IP拨号",
            "域名拨号"});
            this.cobDialMode.Location = new System.Drawing.Point(171, 62);
            this.cobDialMode.Name = "cobDialMode";
            this.cobDialMode.Size = new System.Drawing.Size(167, 23);
            this.cobDialMode.TabIndex = 8;
            // 
            // chkUser
            // 
            this.chkUser.AutoSize = true;
            this.chkUser.Font = new System.Drawing.Font("Arial", 9F);
            this.chkUser.Location = new System.Drawing.Point(16, 183);
            this.chkUser.Name = "chkUser";
            this.chkUser.Size = new System.Drawing.Size(62, 19);
            this.chkUser.TabIndex = 17;
            this.chkUser.Text = "用户名";
            this.chkUser.UseVisualStyleBackColor = true;
            // 
            // chkAPN
            // 
            this.chkAPN.AutoSize = true;
            this.chkAPN.Font = new System.Drawing.Font("Arial", 9F);
            this.chkAPN.Location = new System.Drawing.Point(16, 160);
            this.chkAPN.Name = "chkAPN";
            this.chkAPN.Size = new System.Drawing.Size(50, 19);
            this.chkAPN.TabIndex = 15;
            this.chkAPN.Text = "APN";
            this.chkAPN.UseVisualStyleBackColor = true;
            // 
            // chkAGPSPort
            // 
            this.chkAGPSPort.AutoSize = true;
            this.chkAGPSPort.Font = new System.Drawing.Font("Arial", 9F);
            this.chkAGPSPort.Location = new System.Drawing.Point(16, 252);
            this.chkAGPSPort.Name = "chkAGPSPort";
            this.chkAGPSPort.Size = new System.Drawing.Size(98, 19);
            this.chkAGPSPort.TabIndex = 23;
            this.chkAGPSPort.Text = "A-GPS端口号";
            this.chkAGPSPort.UseVisualStyleBackColor = true;
            // 
            // chkPort
            // 
            this.chkPort.AutoSize = true;
            this.chkPort.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPort.Location = new System.Drawing.Point(16, 137);
            this.chkPort.Name = "chkPort";
            this.chkPort.Size = new System.Drawing.Size(86, 19);
            this.chkPort.TabIndex = 13;
            this.chkPort.Text = "网络端口号";
            this.chkPort.UseVisualStyleBackColor = true;
            // 
            // ntxtAGPSPort
            // 
            this.ntxtAGPSPort.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtAGPSPort.IsNegativeEnable = true;
            this.ntxtAGPSPort.Location = new System.Drawing.Point(171, 248);
            this.ntxtAGPSPort.MaxValue = 65535D;
            this.ntxtAGPSPort.MinValue = 0D;
            this.ntxtAGPSPort.Name = "ntxtAGPSPort";
            this.ntxtAGPSPort.Size = new System.Drawing.Size(167, 21);
            this.ntxtAGPSPort.TabIndex = 24;
            this.ntxtAGPSPort.Text = "0";
            // 
            // ntxtPort
            // 
            this.ntxtPort.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtPort.IsNegativeEnable = true;
            this.ntxtPort.Location = new System.Drawing.Point(171, 133);
            this.ntxtPort.MaxValue = 65535D;
            this.ntxtPort.MinValue = 0D;
            this.ntxtPort.Name = "ntxtPort";
            this.ntxtPort.Size = new System.Drawing.Size(167, 21);
            this.ntxtPort.TabIndex = 14;
            this.ntxtPort.Text = "0";
            // 
            // chkAGPSIP
            // 
            this.chkAGPSIP.AutoSize = true;
            this.chkAGPSIP.Font = new System.Drawing.Font("Arial", 9F);
            this.chkAGPSIP.Location = new System.Drawing.Point(16, 229);
            this.chkAGPSIP.Name = "chkAGPSIP";
            this.chkAGPSIP.Size = new System.Drawing.Size(100, 19);
            this.chkAGPSIP.TabIndex = 21;
            this.chkAGPSIP.Text = "A-GPS IP地址";
            this.chkAGPSIP.UseVisualStyleBackColor = true;
            // 
            // chkIP
            // 
            this.chkIP.AutoSize = true;
            this.chkIP.Font = new System.Drawing.Font("Arial", 9F);
            this.chkIP.Location = new System.Drawing.Point(16, 114);
            this.chkIP.Name = "chkIP";
            this.chkIP.Size = new System.Drawing.Size(85, 19);
            this.chkIP.TabIndex = 11;
            this.chkIP.Text = "网络IP地址";
            this.chkIP.UseVisualStyleBackColor = true;
            // 
            // chkDomain
            // 
            this.chkDomain.AutoSize = true;
            this.chkDomain.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDomain.Location = new System.Drawing.Point(16, 91);
            this.chkDomain.Name = "chkDomain";
            this.chkDomain.Size = new System.Drawing.Size(74, 19);
            this.chkDomain.TabIndex = 9;
            this.chkDomain.Text = "网络域名";
            this.chkDomain.UseVisualStyleBackColor = true;
            // 
            // chkDialMode
            // 
            this.chkDialMode.AutoSize = true;
            this.chkDialMode.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDialMode.Location = new System.Drawing.Point(16, 68);
            this.chkDialMode.Name = "chkDialMode";
            this.chkDialMode.Size = new System.Drawing.Size(98, 19);
            this.chkDialMode.TabIndex = 7;
            this.chkDialMode.Text = "网络拨号方式";
            this.chkDialMode.UseVisualStyleBackColor = true;
            // 
            // chkSMSPassword
            // 
            this.chkSMSPassword.AutoSize = true;
            this.chkSMSPassword.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSMSPassword.Location = new System.Drawing.Point(16, 19);
            this.chkSMSPassword.Name = "chkSMSPassword";
            this.chkSMSPassword.Size = new System.Drawing.Size(98, 19);
            this.chkSMSPassword.TabIndex = 1;
            this.chkSMSPassword.Text = "短信维护密钥";
            this.chkSMSPassword.UseVisualStyleBackColor = true;
            // 
            // chkSMCNumber
            // 
            this.chkSMCNumber.AutoSize = true;
            this.chkSMCNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSMCNumber.Location = new System.Drawing.Point(16, 43);
            this.chkSMCNumber.Name = "chkSMCNumber";
            this.chkSMCNumber.Size = new System.Drawing.Size(98, 19);
            this.chkSMCNumber.TabIndex = 3;
            this.chkSMCNumber.Text = "短信中心号码";
            this.chkSMCNumber.UseVisualStyleBackColor = true;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(248)))), ((int)(((byte)(224)))));
            this.tabItem3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(231)))), ((int)(((byte)(146)))));
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Apple;
            this.tabItem3.Text = "通讯参数";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.peCompose);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(425, 565);
            // 
            // 
            // 
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(188)))), ((int)(((byte)(202)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel5.Style.GradientAngle = -90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem5;
            // 
            // peCompose
            // 
            this.peCompose.Controls.Add(this.btnResumePara);
            this.peCompose.Controls.Add(this.btnClearFailureCode);
            this.peCompose.Controls.Add(this.label51);
            this.peCompose.Controls.Add(this.label50);
            this.peCompose.Controls.Add(this.label34);
            this.peCompose.Controls.Add(this.label31);
            this.peCompose.Controls.Add(this.label30);
            this.peCompose.Controls.Add(this.label29);
            this.peCompose.Controls.Add(this.label28);
            this.peCompose.Controls.Add(this.chkSynchronous);
            this.peCompose.Controls.Add(this.chkEnSystemVoice);
            this.peCompose.Controls.Add(this.txtCarNumber);
            this.peCompose.Controls.Add(this.txtHardVersion);
            this.peCompose.Controls.Add(this.txtSoftVersion);
            this.peCompose.Controls.Add(this.txtVinCode);
            this.peCompose.Controls.Add(this.txtDeviceID);
            this.peCompose.Controls.Add(this.listFailure);
            this.peCompose.Controls.Add(this.dtpUTCTime);
            this.peCompose.Controls.Add(this.cobLanguage);
            this.peCompose.Controls.Add(this.cobFuelType);
            this.peCompose.Controls.Add(this.ntxtDisplacement);
            this.peCompose.Controls.Add(this.ntxtMileage);
            this.peCompose.Controls.Add(this.ntxtDelayInterval);
            this.peCompose.Controls.Add(this.ntxtFuel);
            this.peCompose.Controls.Add(this.chkFailure);
            this.peCompose.Controls.Add(this.chkHardVersion);
            this.peCompose.Controls.Add(this.chkSoftVersion);
            this.peCompose.Controls.Add(this.chkVinCode);
            this.peCompose.Controls.Add(this.chkDelayInterval);
            this.peCompose.Controls.Add(this.chkSystemVoice);
            this.peCompose.Controls.Add(this.chkLanguage);
            this.peCompose.Controls.Add(this.chkFuelType);
            this.peCompose.Controls.Add(this.chkDisplacement);
            this.peCompose.Controls.Add(this.chkMileage);
            this.peCompose.Controls.Add(this.chkUTCTime);
            this.peCompose.Controls.Add(this.chkDeviceID);
            this.peCompose.Controls.Add(this.chkCarNumber);
            this.peCompose.Controls.Add(this.chkFuel);
            this.peCompose.Controls.Add(this.chkPowerSave);
            this.peCompose.Controls.Add(this.cobPowerSave);
            this.peCompose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peCompose.Location = new System.Drawing.Point(1, 1);
            this.peCompose.Name = "peCompose";
            this.peCompose.Size = new System.Drawing.Size(423, 563);
            // 
            // 
            // 
            this.peCompose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.peCompose.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.peCompose.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.peCompose.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.peCompose.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.peCompose.Style.GradientAngle = 90;
            this.peCompose.TabIndex = 2;
            // 
            // btnResumePara
            // 
            this.btnResumePara.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.btnResumePara.Font = new System.Drawing.Font("Arial", 9F);
            this.btnResumePara.Location = new System.Drawing.Point(170, 199);
            this.btnResumePara.Name = "btnResumePara";
            this.btnResumePara.Size = new System.Drawing.Size(54, 23);
            this.btnResumePara.TabIndex = 31;
            this.btnResumePara.Text = "恢复";
            this.btnResumePara.Click += new System.EventHandler(this.btnResumePara_Click);
            // 
            // btnClearFailureCode
            // 
            this.btnClearFailureCode.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.btnClearFailureCode.Font = new System.Drawing.Font("Arial", 9F);
            this.btnClearFailureCode.Location = new System.Drawing.Point(171, 475);
            this.btnClearFailureCode.Name = "btnClearFailureCode";
            this.btnClearFailureCode.Size = new System.Drawing.Size(54, 23);
            this.btnClearFailureCode.TabIndex = 30;
            this.btnClearFailureCode.Text = "清除";
            this.btnClearFailureCode.Click += new System.EventHandler(this.btnClearFailureCode_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Arial", 9F);
            this.label51.Location = new System.Drawing.Point(13, 199);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(79, 15);
            this.label51.TabIndex = 11;
            this.label51.Text = "恢复出厂设置";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial", 9F);
            this.label50.Location = new System.Drawing.Point(14, 475);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(67, 15);
            this.label50.TabIndex = 11;
            this.label50.Text = "清除故障码";
            // 
            // ntxtDisplacement
            // 
            this.ntxtDisplacement.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtDisplacement.IsNegativeEnable = true;
            this.ntxtDisplacement.Location = new System.Drawing.Point(171, 246);
            this.ntxtDisplacement.MaxValue = 25D;
            this.ntxtDisplacement.MinValue = 0D;
            this.ntxtDisplacement.Name = "ntxtDisplacement";
            this.ntxtDisplacement.Size = new System.Drawing.Size(167, 21);
            this.ntxtDisplacement.TabIndex = 7;
            this.ntxtDisplacement.Text = "1.6";
            // 
            // ntxtMileage
            // 
            this.ntxtMileage.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtMileage.IsNegativeEnable = true;
            this.ntxtMileage.Location = new System.Drawing.Point(171, 41);
            this.ntxtMileage.MaxValue = 4294967295D;
            this.ntxtMileage.MinValue = 0D;
            this.ntxtMileage.Name = "ntxtMileage";
            this.ntxtMileage.Size = new System.Drawing.Size(167, 21);
            this.ntxtMileage.TabIndex = 5;
            this.ntxtMileage.Text = "0";
            // 
            // ntxtDelayInterval
            // 
            this.ntxtDelayInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtDelayInterval.IsNegativeEnable = true;
            this.ntxtDelayInterval.Location = new System.Drawing.Point(171, 317);
            this.ntxtDelayInterval.MaxValue = 600D;
            this.ntxtDelayInterval.MinValue = 5D;
            this.ntxtDelayInterval.Name = "ntxtDelayInterval";
            this.ntxtDelayInterval.Size = new System.Drawing.Size(167, 21);
            this.ntxtDelayInterval.TabIndex = 21;
            this.ntxtDelayInterval.Text = "30";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 9F);
            this.label34.Location = new System.Drawing.Point(348, 322);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(64, 15);
            this.label34.TabIndex = 11;
            this.label34.Text = "(5s~600s)";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial", 9F);
            this.label31.Location = new System.Drawing.Point(338, 322);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(14, 15);
            this.label31.TabIndex = 98;
            this.label31.Text = "s";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 9F);
            this.label30.Location = new System.Drawing.Point(338, 249);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(10, 15);
            this.label30.TabIndex = 6;
            this.label30.Text = "l";
            // 
            // ntxtFuel
            // 
            this.ntxtFuel.Font = new System.Drawing.Font("Arial", 9F);
            this.ntxtFuel.IsNegativeEnable = true;
            this.ntxtFuel.Location = new System.Drawing.Point(171, 224);
            this.ntxtFuel.MaxValue = 4294967295D;
            this.ntxtFuel.MinValue = 0D;
            this.ntxtFuel.Name = "ntxtFuel";
            this.ntxtFuel.Size = new System.Drawing.Size(167, 21);
            this.ntxtFuel.TabIndex = 3;
            this.ntxtFuel.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 9F);
            this.label29.Location = new System.Drawing.Point(338, 45);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(18, 15);
            this.label29.TabIndex = 4;
            this.label29.Text = "m";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 9F);
            this.label28.Location = new System.Drawing.Point(338, 226);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(10, 15);
            this.label28.TabIndex = 2;
            this.label28.Text = "l";
            // 
            // chkSynchronous
            // 
            this.chkSynchronous.AutoSize = true;
            this.chkSynchronous.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSynchronous.Location = new System.Drawing.Point(341, 90);
            this.chkSynchronous.Name = "chkSynchronous";
            this.chkSynchronous.Size = new System.Drawing.Size(74, 19);
            this.chkSynchronous.TabIndex = 19;
            this.chkSynchronous.Text = "同步系统";
            this.chkSynchronous.UseVisualStyleBackColor = true;
            this.chkSynchronous.CheckedChanged += new System.EventHandler(this.chkSynchronous_CheckedChanged);
            // 
            // chkEnSystemVoice
            // 
            this.chkEnSystemVoice.AutoSize = true;
            this.chkEnSystemVoice.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEnSystemVoice.Location = new System.Drawing.Point(171, 133);
            this.chkEnSystemVoice.Name = "chkEnSystemVoice";
            this.chkEnSystemVoice.Size = new System.Drawing.Size(50, 19);
            this.chkEnSystemVoice.TabIndex = 19;
            this.chkEnSystemVoice.Text = "使能";
            this.chkEnSystemVoice.UseVisualStyleBackColor = true;
            // 
            // txtCarNumber
            // 
            this.txtCarNumber.Location = new System.Drawing.Point(171, 294);
            this.txtCarNumber.Name = "txtCarNumber";
            this.txtCarNumber.Size = new System.Drawing.Size(167, 21);
            this.txtCarNumber.TabIndex = 11;
            // 
            // txtHardVersion
            // 
            this.txtHardVersion.Location = new System.Drawing.Point(171, 175);
            this.txtHardVersion.Name = "txtHardVersion";
            this.txtHardVersion.Size = new System.Drawing.Size(167, 21);
            this.txtHardVersion.TabIndex = 27;
            // 
            // txtSoftVersion
            // 
            this.txtSoftVersion.Location = new System.Drawing.Point(171, 152);
            this.txtSoftVersion.Name = "txtSoftVersion";
            this.txtSoftVersion.Size = new System.Drawing.Size(167, 21);
            this.txtSoftVersion.TabIndex = 25;
            // 
            // txtVinCode
            // 
            this.txtVinCode.Location = new System.Drawing.Point(171, 340);
            this.txtVinCode.Name = "txtVinCode";
            this.txtVinCode.Size = new System.Drawing.Size(167, 21);
            this.txtVinCode.TabIndex = 23;
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.Location = new System.Drawing.Point(171, 63);
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(167, 21);
            this.txtDeviceID.TabIndex = 13;
            // 
            // listFailure
            // 
            this.listFailure.FormattingEnabled = true;
            this.listFailure.ItemHeight = 15;
            this.listFailure.Location = new System.Drawing.Point(171, 363);
            this.listFailure.Name = "listFailure";
            this.listFailure.Size = new System.Drawing.Size(166, 109);
            this.listFailure.TabIndex = 29;
            // 
            // dtpUTCTime
            // 
            this.dtpUTCTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpUTCTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUTCTime.Location = new System.Drawing.Point(171, 86);
            this.dtpUTCTime.Name = "dtpUTCTime";
            this.dtpUTCTime.ShowUpDown = true;
            this.dtpUTCTime.Size = new System.Drawing.Size(167, 21);
            this.dtpUTCTime.TabIndex = 15;
            this.dtpUTCTime.Value = new System.DateTime(2011, 4, 23, 21, 17, 0, 0);
            // 
            // cobLanguage
            // 
            this.cobLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobLanguage.Font = new System.Drawing.Font("Arial", 9F);
            this.cobLanguage.FormattingEnabled = true;
            this.cobLanguage.Items.AddRange(new object[] {
            "中文",
            "英文"});
            this.cobLanguage.Location = new System.Drawing.Point(171, 108);
            this.cobLanguage.Name = "cobLanguage";
            this.cobLanguage.Size = new System.Drawing.Size(167, 23);
            this.cobLanguage.TabIndex = 17;
            // 
            // cobFuelType
            // 
            this.cobFuelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobFuelType.Font = new System.Drawing.Font("Arial", 9F);
            this.cobFuelType.FormattingEnabled = true;
            this.cobFuelType.Items.AddRange(new object[] {
            "Gas",
            "LPG",
            "Hybrid",
            "Diesel a",
            "Diesel b"});
            this.cobFuelType.Location = new System.Drawing.Point(171, 269);
            this.cobFuelType.Name = "cobFuelType";
            this.cobFuelType.Size = new System.Drawing.Size(167, 23);
            this.cobFuelType.TabIndex = 9;
            // 
            // chkFailure
            // 
            this.chkFailure.AutoSize = true;
            this.chkFailure.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFailure.Location = new System.Drawing.Point(16, 363);
            this.chkFailure.Name = "chkFailure";
            this.chkFailure.Size = new System.Drawing.Size(98, 19);
            this.chkFailure.TabIndex = 28;
            this.chkFailure.Text = "车辆故障信息";
            this.chkFailure.UseVisualStyleBackColor = true;
            // 
            // chkHardVersion
            // 
            this.chkHardVersion.AutoSize = true;
            this.chkHardVersion.Font = new System.Drawing.Font("Arial", 9F);
            this.chkHardVersion.Location = new System.Drawing.Point(16, 177);
            this.chkHardVersion.Name = "chkHardVersion";
            this.chkHardVersion.Size = new System.Drawing.Size(98, 19);
            this.chkHardVersion.TabIndex = 26;
            this.chkHardVersion.Text = "设备硬件版本";
            this.chkHardVersion.UseVisualStyleBackColor = true;
            // 
            // chkSoftVersion
            // 
            this.chkSoftVersion.AutoSize = true;
            this.chkSoftVersion.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSoftVersion.Location = new System.Drawing.Point(16, 154);
            this.chkSoftVersion.Name = "chkSoftVersion";
            this.chkSoftVersion.Size = new System.Drawing.Size(98, 19);
            this.chkSoftVersion.TabIndex = 24;
            this.chkSoftVersion.Text = "设备软件版本";
            this.chkSoftVersion.UseVisualStyleBackColor = true;
            // 
            // chkVinCode
            // 
            this.chkVinCode.AutoSize = true;
            this.chkVinCode.Font = new System.Drawing.Font("Arial", 9F);
            this.chkVinCode.Location = new System.Drawing.Point(16, 342);
            this.chkVinCode.Name = "chkVinCode";
            this.chkVinCode.Size = new System.Drawing.Size(81, 19);
            this.chkVinCode.TabIndex = 22;
            this.chkVinCode.Text = "车辆VIN码";
            this.chkVinCode.UseVisualStyleBackColor = true;
            // 
            // chkDelayInterval
            // 
            this.chkDelayInterval.AutoSize = true;
            this.chkDelayInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDelayInterval.Location = new System.Drawing.Point(16, 321);
            this.chkDelayInterval.Name = "chkDelayInterval";
            this.chkDelayInterval.Size = new System.Drawing.Size(158, 19);
            this.chkDelayInterval.TabIndex = 20;
            this.chkDelayInterval.Text = "发动机熄火延时判断间隔";
            this.chkDelayInterval.UseVisualStyleBackColor = true;
            // 
            // chkSystemVoice
            // 
            this.chkSystemVoice.AutoSize = true;
            this.chkSystemVoice.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSystemVoice.Location = new System.Drawing.Point(16, 132);
            this.chkSystemVoice.Name = "chkSystemVoice";
            this.chkSystemVoice.Size = new System.Drawing.Size(86, 19);
            this.chkSystemVoice.TabIndex = 18;
            this.chkSystemVoice.Text = "系统提示音";
            this.chkSystemVoice.UseVisualStyleBackColor = true;
            // 
            // chkLanguage
            // 
            this.chkLanguage.AutoSize = true;
            this.chkLanguage.Font = new System.Drawing.Font("Arial", 9F);
            this.chkLanguage.Location = new System.Drawing.Point(16, 112);
            this.chkLanguage.Name = "chkLanguage";
            this.chkLanguage.Size = new System.Drawing.Size(74, 19);
            this.chkLanguage.TabIndex = 16;
            this.chkLanguage.Text = "终端语言";
            this.chkLanguage.UseVisualStyleBackColor = true;
            // 
            // chkFuelType
            // 
            this.chkFuelType.AutoSize = true;
            this.chkFuelType.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFuelType.Location = new System.Drawing.Point(16, 273);
            this.chkFuelType.Name = "chkFuelType";
            this.chkFuelType.Size = new System.Drawing.Size(74, 19);
            this.chkFuelType.TabIndex = 8;
            this.chkFuelType.Text = "燃油类型";
            this.chkFuelType.UseVisualStyleBackColor = true;
            // 
            // chkDisplacement
            // 
            this.chkDisplacement.AutoSize = true;
            this.chkDisplacement.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDisplacement.Location = new System.Drawing.Point(16, 248);
            this.chkDisplacement.Name = "chkDisplacement";
            this.chkDisplacement.Size = new System.Drawing.Size(86, 19);
            this.chkDisplacement.TabIndex = 6;
            this.chkDisplacement.Text = "发送机排量";
            this.chkDisplacement.UseVisualStyleBackColor = true;
            // 
            // chkMileage
            // 
            this.chkMileage.AutoSize = true;
            this.chkMileage.Font = new System.Drawing.Font("Arial", 9F);
            this.chkMileage.Location = new System.Drawing.Point(16, 42);
            this.chkMileage.Name = "chkMileage";
            this.chkMileage.Size = new System.Drawing.Size(74, 19);
            this.chkMileage.TabIndex = 4;
            this.chkMileage.Text = "累计里程";
            this.chkMileage.UseVisualStyleBackColor = true;
            // 
            // chkUTCTime
            // 
            this.chkUTCTime.AutoSize = true;
            this.chkUTCTime.Font = new System.Drawing.Font("Arial", 9F);
            this.chkUTCTime.Location = new System.Drawing.Point(16, 91);
            this.chkUTCTime.Name = "chkUTCTime";
            this.chkUTCTime.Size = new System.Drawing.Size(74, 19);
            this.chkUTCTime.TabIndex = 14;
            this.chkUTCTime.Text = "设备时间";
            this.chkUTCTime.UseVisualStyleBackColor = true;
            // 
            // chkDeviceID
            // 
            this.chkDeviceID.AutoSize = true;
            this.chkDeviceID.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDeviceID.Location = new System.Drawing.Point(16, 67);
            this.chkDeviceID.Name = "chkDeviceID";
            this.chkDeviceID.Size = new System.Drawing.Size(62, 19);
            this.chkDeviceID.TabIndex = 12;
            this.chkDeviceID.Text = "设备ID";
            this.chkDeviceID.UseVisualStyleBackColor = true;
            // 
            // chkCarNumber
            // 
            this.chkCarNumber.AutoSize = true;
            this.chkCarNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.chkCarNumber.Location = new System.Drawing.Point(16, 297);
            this.chkCarNumber.Name = "chkCarNumber";
            this.chkCarNumber.Size = new System.Drawing.Size(74, 19);
            this.chkCarNumber.TabIndex = 10;
            this.chkCarNumber.Text = "车牌号码";
            this.chkCarNumber.UseVisualStyleBackColor = true;
            // 
            // chkFuel
            // 
            this.chkFuel.AutoSize = true;
            this.chkFuel.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFuel.Location = new System.Drawing.Point(16, 225);
            this.chkFuel.Name = "chkFuel";
            this.chkFuel.Size = new System.Drawing.Size(74, 19);
            this.chkFuel.TabIndex = 2;
            this.chkFuel.Text = "累计油耗";
            this.chkFuel.UseVisualStyleBackColor = true;
            // 
            // chkPowerSave
            // 
            this.chkPowerSave.AutoSize = true;
            this.chkPowerSave.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPowerSave.Location = new System.Drawing.Point(16, 19);
            this.chkPowerSave.Name = "chkPowerSave";
            this.chkPowerSave.Size = new System.Drawing.Size(74, 19);
            this.chkPowerSave.TabIndex = 0;
            this.chkPowerSave.Text = "省电模式";
            this.chkPowerSave.UseVisualStyleBackColor = true;
            // 
            // cobPowerSave
            // 
            this.cobPowerSave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobPowerSave.Font = new System.Drawing.Font("Arial", 9F);
            this.cobPowerSave.FormattingEnabled = true;
            this.cobPowerSave.Items.AddRange(new object[] {
            "半省电模式",
            "全省电模式",
            "不省电模式"});
            this.cobPowerSave.Location = new System.Drawing.Point(171, 16);
            this.cobPowerSave.Name = "cobPowerSave";
            this.cobPowerSave.Size = new System.Drawing.Size(167, 23);
            this.cobPowerSave.TabIndex = 1;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.tabItem5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(188)))), ((int)(((byte)(202)))));
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Teal;
            this.tabItem5.Text = "其它参数";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.panelEx1);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(425, 565);
            // 
            // 
            // 
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(215)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(111)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel6.Style.GradientAngle = -90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.tabItem6;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.rbAscii);
            this.panelEx1.Controls.Add(this.rbHex);
            this.panelEx1.Controls.Add(this.txtSend);
            this.panelEx1.Controls.Add(this.txtASCII);
            this.panelEx1.Controls.Add(this.txtHEX);
            this.panelEx1.Controls.Add(this.pbUpgrade);
            this.panelEx1.Controls.Add(this.txtSendHex);
            this.panelEx1.Controls.Add(this.txtFileName);
            this.panelEx1.Controls.Add(this.label40);
            this.panelEx1.Controls.Add(this.label47);
            this.panelEx1.Controls.Add(this.label37);
            this.panelEx1.Controls.Add(this.label24);
            this.panelEx1.Controls.Add(this.btnSendHex);
            this.panelEx1.Controls.Add(this.label25);
            this.panelEx1.Controls.Add(this.btnSelectFile);
            this.panelEx1.Controls.Add(this.btnUpgrade);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(423, 563);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // rbAscii
            // 
            this.rbAscii.AutoSize = true;
            this.rbAscii.Location = new System.Drawing.Point(160, 98);
            this.rbAscii.Name = "rbAscii";
            this.rbAscii.Size = new System.Drawing.Size(51, 19);
            this.rbAscii.TabIndex = 107;
            this.rbAscii.Text = "Ascii";
            this.rbAscii.UseVisualStyleBackColor = true;
            this.rbAscii.Click += new System.EventHandler(this.rbAscii_Click);
            // 
            // rbHex
            // 
            this.rbHex.AutoSize = true;
            this.rbHex.Checked = true;
            this.rbHex.Location = new System.Drawing.Point(110, 98);
            this.rbHex.Name = "rbHex";
            this.rbHex.Size = new System.Drawing.Size(46, 19);
            this.rbHex.TabIndex = 107;
            this.rbHex.TabStop = true;
            this.rbHex.Text = "Hex";
            this.rbHex.UseVisualStyleBackColor = true;
            this.rbHex.Click += new System.EventHandler(this.rbHex_Click);
            // 
            // txtSend
            // 
            this.txtSend.BackColor = System.Drawing.Color.White;
            this.txtSend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSend.Location = new System.Drawing.Point(14, 324);
            this.txtSend.Name = "txtSend";
            this.txtSend.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtSend.Size = new System.Drawing.Size(393, 185);
            this.txtSend.TabIndex = 7;
            this.txtSend.Text = "";
            // 
            // txtASCII
            // 
            this.txtASCII.BackColor = System.Drawing.Color.White;
            this.txtASCII.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtASCII.Location = new System.Drawing.Point(14, 119);
            this.txtASCII.Name = "txtASCII";
            this.txtASCII.ReadOnly = true;
            this.txtASCII.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtASCII.Size = new System.Drawing.Size(393, 185);
            this.txtASCII.TabIndex = 6;
            this.txtASCII.Text = "";
            this.txtASCII.Visible = false;
            // 
            // txtHEX
            // 
            this.txtHEX.BackColor = System.Drawing.Color.White;
            this.txtHEX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHEX.Location = new System.Drawing.Point(14, 119);
            this.txtHEX.Name = "txtHEX";
            this.txtHEX.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtHEX.Size = new System.Drawing.Size(393, 185);
            this.txtHEX.TabIndex = 6;
            this.txtHEX.Text = "";
            // 
            // pbUpgrade
            // 
            this.pbUpgrade.Location = new System.Drawing.Point(110, 41);
            this.pbUpgrade.Name = "pbUpgrade";
            this.pbUpgrade.Size = new System.Drawing.Size(228, 23);
            this.pbUpgrade.TabIndex = 2;
            // 
            // txtSendHex
            // 
            this.txtSendHex.Font = new System.Drawing.Font("Arial", 9F);
            this.txtSendHex.Location = new System.Drawing.Point(110, 75);
            this.txtSendHex.Name = "txtSendHex";
            this.txtSendHex.Size = new System.Drawing.Size(228, 21);
            this.txtSendHex.TabIndex = 4;
            // 
            // txtFileName
            // 
            this.txtFileName.Font = new System.Drawing.Font("Arial", 9F);
            this.txtFileName.Location = new System.Drawing.Point(110, 17);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(228, 21);
            this.txtFileName.TabIndex = 0;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Arial", 9F);
            this.label40.Location = new System.Drawing.Point(11, 307);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(55, 15);
            this.label40.TabIndex = 106;
            this.label40.Text = "发送日志";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Arial", 9F);
            this.label47.Location = new System.Drawing.Point(11, 78);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(63, 15);
            this.label47.TabIndex = 106;
            this.label47.Text = "内容(HEX)";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Arial", 9F);
            this.label37.Location = new System.Drawing.Point(11, 102);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(55, 15);
            this.label37.TabIndex = 106;
            this.label37.Text = "接收日志";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9F);
            this.label24.Location = new System.Drawing.Point(11, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(55, 15);
            this.label24.TabIndex = 106;
            this.label24.Text = "升级软件";
            // 
            // btnSendHex
            // 
            this.btnSendHex.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.btnSendHex.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSendHex.Location = new System.Drawing.Point(344, 75);
            this.btnSendHex.Name = "btnSendHex";
            this.btnSendHex.Size = new System.Drawing.Size(54, 23);
            this.btnSendHex.TabIndex = 5;
            this.btnSendHex.Text = "发送";
            this.btnSendHex.Click += new System.EventHandler(this.btnSendHex_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9F);
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Location = new System.Drawing.Point(11, 45);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 15);
            this.label25.TabIndex = 104;
            this.label25.Text = "升级进度";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.btnSelectFile.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSelectFile.Location = new System.Drawing.Point(344, 17);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(54, 23);
            this.btnSelectFile.TabIndex = 1;
            this.btnSelectFile.Text = "...";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.btnUpgrade.Font = new System.Drawing.Font("Arial", 9F);
            this.btnUpgrade.Location = new System.Drawing.Point(344, 42);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(54, 23);
            this.btnUpgrade.TabIndex = 3;
            this.btnUpgrade.Text = "升级";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel6;
            this.tabItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(215)))));
            this.tabItem6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(111)))));
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Lemon;
            this.tabItem6.Text = "软件升级及日志";
            // 
            // tOvertime
            // 
            this.tOvertime.Interval = 3000;
            this.tOvertime.Tick += new System.EventHandler(this.tOvertime_Tick);
            // 
            // tUTCTime
            // 
            this.tUTCTime.Interval = 1000;
            this.tUTCTime.Tick += new System.EventHandler(this.tUTCTime_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 590);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barLeftDockSite);
            this.Controls.Add(this.barRightDockSite);
            this.Controls.Add(this.barTopDockSite);
            this.Controls.Add(this.barBottomDockSite);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New OBD Smart PCTool";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.pePower.ResumeLayout(false);
            this.pePower.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.peGSM.ResumeLayout(false);
            this.peGSM.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.peBluetooth.ResumeLayout(false);
            this.peBluetooth.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControlPanel5.ResumeLayout(false);
            this.peCompose.ResumeLayout(false);
            this.peCompose.PerformLayout();
            this.tabControlPanel6.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
