/*
 * Builds the main window's DevComponents bar layout and puts the form into its starting state when
 * it loads. The constructor creates the shared serial port and protocol analyser in GlobalVar.
 * frmMain_Load then subscribes to their events and reads the language and product model from an
 * INI file in the current directory. It loads the matching language resources before it builds the
 * menu bar, top toolbar, bottom command bar and status bar, because each of those reads its
 * captions from Language. It then fills and resets the parameter combos and shows or hides groups
 * of option controls to suit the product model, while smaller handlers refresh the serial port
 * list on focus and echo a hovered bar item's text in the status bar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;

using DevComponents.DotNetBar;

namespace DotNetBarPro
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// These bars are fields rather than locals. toolBar, mainToolBar and statusBar are
		/// configured and added to dotNetBar by CreateToolBar, CreateMainToolBar and
		/// CreateStatusBar during frmMain_Load.
		/// </summary>
		Bar mainToolBar=new Bar();
        Bar toolBar = new Bar();
        Bar CommandBar=new Bar();
        Bar ControlBar=new Bar();
        Bar statusBar = new Bar();
		
		ButtonItem subBtnControlBar = new ButtonItem("btnControlBar", "Main Control Bar");
        ButtonItem subBtnCommandBar = new ButtonItem("btnCommandBar", "Parameter Configuration Bar");
        /// <summary>
        /// The toolbar's Open button. CreateMenuBar declares a local with the same name for its own
        /// Open entry, so the two are separate items that happen to share the item name "OpenCom".
        /// </summary>
        ButtonItem itemOpen = new ButtonItem("OpenCom", "Open");
        /// <summary>
        /// CreateMenuBar assigns new items to this field and the four below it, replacing these
        /// initial instances. The Checked flags set in frmMain_Load therefore land on the items
        /// that actually sit in the Help menu, which holds only because CreateMenuBar runs before
        /// those lines.
        /// </summary>
        ButtonItem itemEnglish = new ButtonItem("English", "English");
        ButtonItem itemChinese = new ButtonItem("Chinese", "Simplified Chinese");
        ButtonItem itemIDD216G = new ButtonItem("IDD-216G", "IDD-216G");
        ButtonItem itemSolriZo = new ButtonItem("SolriZo", "SolriZo");
        ButtonItem itemIDD213T = new ButtonItem("IDD-213T", "IDD-213T");
        
        /// <summary>
        /// One slot per region ID. frmMain_Load lists IDs 0 to 255 in cobRegionID, which matches
        /// the 256 entries here, so a selected index can address this array directly. The array
        /// starts with default elements, and nothing in this file fills it.
        /// </summary>
        private RegionPara[] rpInfo = new RegionPara[256];
        

		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// frmMain_Load subscribes to SSCom's events, so SSCom must exist before the Load event
			// fires. Creating it in the constructor guarantees that, because the constructor
			// always runs first.
			GlobalVar.SSCom = new SSerialPort();
            GlobalVar.pAnalyse = new ProtocolAnalyse();
		}
	
		/// <summary>
		/// Builds the top toolbar: the Open button, the port and baud-rate pickers, then Clear and
		/// Exit. Every caption comes from Language, so the language resource must be loaded before
		/// this runs.
		/// </summary>
		private void CreateToolBar()
        {
            // The ImageIndex values below point into image16. Each Create method sets Images, so
            // that mapping holds whichever of them runs first.
            dotNetBar.Images = image16;
            toolBar.CanHide = true;
            toolBar.Name = "ToolBar";

            itemOpen.Text = Language.Toolbar_Open;

            //For .NET 2.0 Get icon directly from ImageList
            itemOpen.ImageIndex = 0;

            itemOpen.Tooltip = "Open/Close Serial Port";
            itemOpen.ButtonStyle = eButtonStyle.ImageAndText;
            itemOpen.ImagePosition = eImagePosition.Left;
            // The field itemOpen goes on the toolbar, not the menu's local item of the same name.
            toolBar.Items.Add(itemOpen);


            //////////////////////////////////////////////////
            LabelItem lbcomport = new LabelItem("ComPort", "Com Port");
            lbcomport.Text = Language.Toolbar_ComPort;
            // BeginGroup starts a new group, which puts a separator between the Open button and
            // the port label.
            lbcomport.BeginGroup = true;
            toolBar.Items.Add(lbcomport);

            // The port combo starts with no entries. cbComport_GotFocus fills it from the system's
            // port list each time it gains focus.
            cbComport = new ComboBoxItem("ComPortValue", "ComPortValue");

            cbComport.ComboWidth = 65;

            toolBar.Items.Add(cbComport);

            // The local variable is reused for the second label. The first label is already in
            // toolBar.Items, so reassigning the variable leaves that label in place.
            lbcomport = new LabelItem("Baudrate", "Baudrate");
            lbcomport.Text = Language.Toolbar_Baudrate;
            toolBar.Items.Add(lbcomport);

            cbBaudrate = new ComboBoxItem("BaudrateValue", "BaudrateValue");
            cbBaudrate.Items.Add("1200");
            cbBaudrate.Items.Add("4800");
            cbBaudrate.Items.Add("9600");
            cbBaudrate.Items.Add("19200");
            cbBaudrate.Items.Add("38400");
            cbBaudrate.Items.Add("57600");
            cbBaudrate.Items.Add("115200");
            // Index 0 is the first entry added above, so the baud rate shows 1200 until the user
            // picks another value.
            cbBaudrate.SelectedIndex = 0;
            cbBaudrate.ComboWidth = 65;

            toolBar.Items.Add(cbBaudrate);

            ButtonItem clear = new ButtonItem("ClearShow", "Clear");

            clear.Text = Language.Toolbar_Clear;

            //For .NET 2.0 Get icon directly from ImageList
            clear.ImageIndex = 1;

            clear.Category = "Standard";
            clear.Tooltip = "Clear";
            clear.ButtonStyle = eButtonStyle.ImageAndText;
            clear.ImagePosition = eImagePosition.Left;
            // Starts a new group, so Clear is separated from the baud-rate combo. Exit below does
            // the same.
            clear.BeginGroup = true;
            toolBar.Items.Add(clear);

            ButtonItem exit = new ButtonItem("Exit", "Exit");

            exit.Text = Language.Toolbar_Exit;

            //For .NET 2.0 Get icon directly from ImageList
            exit.ImageIndex = 3;

            exit.Category = "Standard";
            exit.Tooltip = "Exit";
            exit.ButtonStyle = eButtonStyle.ImageAndText;
            exit.ImagePosition = eImagePosition.Left;
            exit.BeginGroup = true;
            toolBar.Items.Add(exit);

            //Set Font
            toolBar.Font = new Font("Arial", 9, FontStyle.Regular);

            // The bar is added to dotNetBar first and docked afterwards. DockLine 2 puts it on a
            // separate top line from the menu bar, which keeps its default line.
            dotNetBar.Bars.Add(toolBar);
            toolBar.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            toolBar.DockLine = 2;
        }

		/// <summary>
		/// Builds the File menu (Open, Clear, Exit) and the Help menu (Language, Product Model,
		/// About). Captions come from Language, so this also depends on resources being loaded
		/// first.
		/// </summary>
		private void CreateMenuBar()
		{		
            dotNetBar.Images = image16;
            // Unlike the other bars, the menu bar is a local. After this method returns it can be
            // reached only through dotNetBar.Bars.
            Bar menubar = new Bar("MenuBar");
			menubar.Stretch=true;
			
			// Marks this bar as the form's menu bar. Stretch, set above, lets it span the full
			// width.
			menubar.MenuBar=true;
			dotNetBar.Bars.Add(menubar);       

            menubar.DockSide = DevComponents.DotNetBar.eDockSide.Top;
	
			
			ButtonItem itemFile=new ButtonItem("File","&File");
            itemFile.Text = Language.Menu_File;
            menubar.Items.Add(itemFile);
			
			// This local hides the field of the same name. The menu's Open entry is a different
			// object from the toolbar button, although both use the name "OpenCom", and the two
			// Clear and two Exit items likewise share names.
			ButtonItem itemOpen=new ButtonItem("OpenCom","Open");
            itemOpen.Text = Language.Menu_Open;
            // Image indexes 0, 1 and 3 match the toolbar's Open, Clear and Exit icons, so each
            // menu entry and its toolbar twin look the same.
            itemOpen.ImageIndex = 0;
			itemFile.SubItems.Add(itemOpen);

            ButtonItem itemClear = new ButtonItem("ClearShow", "Clear");
            itemClear.Text = Language.Menu_Clear;
			itemFile.SubItems.Add(itemClear);
			itemClear.BeginGroup=true;
            itemClear.ImageIndex = 1;

            ButtonItem itemExit = new ButtonItem("Exit", "Exit");
            itemExit.Text = Language.Menu_Exit;
			itemExit.BeginGroup=true;
            itemExit.ImageIndex = 3;
			itemFile.SubItems.Add(itemExit);

            ButtonItem itemHelp = new ButtonItem("Help", "&Help");
            itemHelp.Text = Language.Menu_Help;
			menubar.Items.Add(itemHelp);

            ButtonItem itemLanguage = new ButtonItem("Language", "Language");
            itemLanguage.Text = Language.Menu_Language;
			itemHelp.SubItems.Add(itemLanguage);

            // Assigns the field and replaces the instance made by its initializer. frmMain_Load
            // later checks either this item or itemChinese, depending on the saved language.
            itemEnglish = new ButtonItem("English", "English");
            itemEnglish.Text = Language.Menu_English;
            itemLanguage.SubItems.Add(itemEnglish);

            // The default caption "Chinese" differs from the initializer's "Simplified Chinese".
            // The next line overwrites Text from Language either way.
            itemChinese = new ButtonItem("Chinese", "Chinese");
            itemChinese.Text = Language.Menu_SimpleChinese;
            itemLanguage.SubItems.Add(itemChinese);


            ButtonItem itemProductModel = new ButtonItem("ProductModel", "Product Model");
            itemProductModel.Text = Language.Menu_ProductModel;
            itemHelp.SubItems.Add(itemProductModel);


            // The three model entries get the same field replacement as the language items.
            // frmMain_Load marks the saved model by checking one of these instances.
            itemIDD216G = new ButtonItem("IDD-216G", "IDD-216G");
            itemIDD216G.Text = Language.Menu_IDD216G;
            itemProductModel.SubItems.Add(itemIDD216G);


            itemSolriZo = new ButtonItem("SolriZo", "SolriZo");
            itemSolriZo.Text = Language.Menu_SolriZo;
            itemProductModel.SubItems.Add(itemSolriZo);

            itemIDD213T = new ButtonItem("IDD-213T", "IDD-213T");
            itemIDD213T.Text = Language.Menu_IDD213T;
            itemProductModel.SubItems.Add(itemIDD213T);

            ButtonItem itemAbout = new ButtonItem("About", "About");
            itemAbout.Text = Language.Menu_About;
            itemHelp.SubItems.Add(itemAbout);
			// About starts its own group, so a separator sits between it and Product Model.
			itemAbout.BeginGroup=true;

            menubar.Font = new Font("Arial", 9, FontStyle.Regular);
            // RecalcLayout runs after every item is in place, so the bar is measured with its
            // final contents.
            menubar.RecalcLayout();
		}

        /// <summary>
        /// Builds the bottom status strip: a Ready label that shows hover text, followed by the
        /// send and receive counters.
        /// </summary>
        private void CreateStatusBar()
        {
            //StatusBar
            statusBar.Name = "StatusBar";
            statusBar.Stretch = true;
            statusBar.ItemSpacing = 2;
            // LockDockPosition, together with the missing grab handle, keeps the status bar fixed
            // in its docked position.
            statusBar.LockDockPosition = true;
            statusBar.GrabHandleStyle = eGrabHandleStyle.None;

            dotNetBar.Bars.Add(statusBar);

            statusBar.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            statusBar.DockLine = 2;

            //Indicate Ready on Status Bar
            lbReady = new LabelItem("statusReady", "Ready");
            lbReady.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            // Ready is given Stretch and a zero width, while the two counters get fixed widths of
            // 130.
            lbReady.Stretch = true;
            lbReady.Width = 0;
            lbReady.Height = 0;
            statusBar.Items.Add(lbReady);

            //Indicate Send data on Status Bar
            lbSend = new LabelItem("statusSend", "Send:0");
            lbSend.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            lbSend.Width = 130;
            lbSend.Height = 0;
            statusBar.Items.Add(lbSend);

            //Indicate Receive data on Status Bar
            lbReceive = new LabelItem("statusReceive", "Receive:0");
            lbReceive.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            lbReceive.Width = 130;
            lbReceive.Height = 0;
            statusBar.Items.Add(lbReceive);

            //Set Font	
            statusBar.Font = new Font("Arial", 9, FontStyle.Regular);
            statusBar.RecalcLayout();
        }

        /// <summary>
        /// Builds the bottom command bar with the Set Parameters and Read Parameters buttons, whose
        /// captions come from Language.
        /// </summary>
        private void CreateMainToolBar()
        {
            dotNetBar.Images = image16;
            mainToolBar.CanHide = true;
            mainToolBar.Name = "MainToolBar";
            mainToolBar.ItemSpacing = 2;
            // Locked in place with no grab handle, like the status bar.
            mainToolBar.LockDockPosition = true;
            mainToolBar.GrabHandleStyle = eGrabHandleStyle.None;

            dotNetBar.Bars.Add(mainToolBar);
            mainToolBar.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            mainToolBar.DockLine = 1;

            ButtonItem btnSetParameter = new ButtonItem("SetParameters", "SetParameters");

            btnSetParameter.Text = Language.Menu_Set;

            //For .NET 2.0 Get icon directly from ImageList
            btnSetParameter.ImageIndex = 4;

            btnSetParameter.Category = "Standard";
            btnSetParameter.Tooltip = "Set Parameters";
            btnSetParameter.ButtonStyle = eButtonStyle.ImageAndText;
            btnSetParameter.ImagePosition = eImagePosition.Left;
            btnSetParameter.BeginGroup = true;
            // The Set button uses image 4, and the Read button that follows uses image 5.
            mainToolBar.Items.Add(btnSetParameter);

            ButtonItem btnReadParameter = new ButtonItem("ReadParameters", "ReadParameters");

            btnReadParameter.Text = Language.Menu_Read;

            //For .NET 2.0 Get icon directly from ImageList
            btnReadParameter.ImageIndex = 5;

            btnReadParameter.Category = "Standard";
            btnReadParameter.Tooltip = "Read Parameters";
            btnReadParameter.ButtonStyle = eButtonStyle.ImageAndText;
            btnReadParameter.ImagePosition = eImagePosition.Left;
            mainToolBar.Items.Add(btnReadParameter);

            //Set Font
            mainToolBar.Font = new Font("Arial", 9, FontStyle.Regular);
            // Lays the bar out again now that both buttons are present.
            mainToolBar.RecalcLayout();
        }

		/// <summary>
		/// Brings the form up in a fixed order: event subscriptions, language choice, bar
		/// construction, language check marks, port setup, combo defaults, and finally
		/// model-specific visibility.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// These subscriptions use the SSCom instance created in the constructor.
			// OnUpdateParameter is reached through the ProtocolAnalyse type itself, so it is a
			// static event rather than one on pAnalyse.
			GlobalVar.SSCom.OnStateChanged+=new SSerialPort.OnStateChangedHandler(ComStateChange);
            GlobalVar.SSCom.OnReceivedData += new SSerialPort.OnReceivedDataHandler(ComRecvData);
            GlobalVar.SSCom.OnSendData += new SSerialPort.OnSendDataHandler(ComSendData);
            ProtocolAnalyse.OnUpdateParameter += new ProtocolAnalyse.OnUpdateParameterHandler(UpdateParameterNote);

            //Ini File
            string tempLanguage = MyFile.ReadIniData("CommSetting", "Language", "Simplified Chinese", System.Environment.CurrentDirectory + "//New OBD Smart PCTool.ini");
            // A missing Language key yields "Simplified Chinese", so the first run starts in
            // Chinese. Any other stored value, including a misspelling, falls through to English.
            // The INI path is built from CurrentDirectory, so which file is read depends on the
            // working directory at launch.
            if (tempLanguage == "Simplified Chinese")
            {
                Language.GetChineseResource();
            }
            else
            {
                Language.GetEnglishResource();

            }
            // The style is set before any bar is created, so the bars are built under Office2007.
            dotNetBar.Style=eDotNetBarStyle.Office2007;
        
            dotNetBar.EnableFullSizeDock=true;

            // The bars must be built after the resource choice above, because they read Language
            // captions. CreateMenuBar must also run before the check-mark lines below, which set
            // Checked on the items it creates.
            CreateMenuBar();
            CreateToolBar();
            CreateMainToolBar();
            CreateStatusBar();	

            // Repeats the same exact-string test, so the checked menu item always agrees with the
            // resource set loaded above.
            if (tempLanguage == "Simplified Chinese") this.itemChinese.Checked = true;
            else this.itemEnglish.Checked = true;
            // Runs only after all four bars exist.
            UILanguage();
         
            InitializeCom();

            // Adds 256 entries, "0" to "255", so an entry's index equals its region ID and matches
            // rpInfo's length.
            for (int i = 0; i <= 255; i++) cobRegionID.Items.Add(i.ToString());
            cobRegionID.SelectedIndex = 0;
            // Setting index 0 on an empty ComboBox throws ArgumentOutOfRangeException, so each of
            // these combos must already hold items from the designer.
            cobRegionEnable.SelectedIndex = 0;
            cobRegionFlag.SelectedIndex = 0;
            cobDialMode.SelectedIndex = 0;
            cobPowerSave.SelectedIndex = 0;
            cobFuelType.SelectedIndex = 0;
            cobLanguage.SelectedIndex = 0;
            cobUsage1.SelectedIndex = 0;
            cobUsage2.SelectedIndex = 0;
            cobUsage3.SelectedIndex = 0;
            cobUsage4.SelectedIndex = 0;
            cobUsage5.SelectedIndex = 0;
            this.txtHEX.ReadOnly = true;
            this.txtSend.ReadOnly = true;
            // Initialises the picker to the current time converted to UTC; for example, 20:00
            // local at UTC+8 becomes 12:00.
            this.dtpUTCTime.Value = System.DateTime.Now.ToUniversalTime();
            // cbComport is created in CreateToolBar, so this subscription must come after that
            // call.
            this.cbComport.GotFocus += new EventHandler(cbComport_GotFocus);

            // Reads the same INI file under the ProductModel key, and a missing key gives
            // "IDD216G". These strings have no hyphen, unlike the menu items' names, for example
            // "IDD216G" here versus "IDD-216G".
            string tempProductModel = MyFile.ReadIniData("CommSetting", "ProductModel", "IDD216G", System.Environment.CurrentDirectory + "//New OBD Smart PCTool.ini");

            // Only these three exact strings change the option panel. Any other value keeps the
            // designer's visibility and leaves no model menu item checked.
            if (tempProductModel == "IDD216G")
            {
                //IDD 216G
                this.chkEmergency.Visible = false;
                this.chkBeepEmergency.Visible = false;
                this.chkEnEmergency.Visible = false;
                this.chkOBDPowerOff.Visible = false;
                this.chkBeepOBDPowerOff.Visible = false;
                this.chkEnOBDPowerOff.Visible = false;
                // IDD216G hides only the emergency and OBD power-off rows above. From here on it
                // shows the same controls SolriZo shows.
                this.chkHighRev.Visible = true;
                this.chkBeepHighRev.Visible = true;
                this.chkEnHighRev.Visible = true;
                this.ntxtRpm.Visible = true;
                this.label48.Visible = true;
                this.chkTemperature.Visible = true;
                this.chkBeepTemperature.Visible = true;
                this.chkEnTemperature.Visible = true;
                this.ntxtTemperature.Visible = true;
                this.label43.Visible = true;
                this.chkRapidAccelerate.Visible = true;
                this.chkBeepRapidAccelerate.Visible = true;
                this.chkEnRapidAccelerate.Visible = true;
                this.ntxtRapidAccelerate.Visible = true;
                this.label44.Visible = true;
                this.chkRapidSlow.Visible = true;
                this.chkBeepRapidSlow.Visible = true;
                this.chkEnRapidSlow.Visible = true;
                this.ntxtRapidSlow.Visible = true;
                this.label45.Visible = true;
                this.chkIlleagalPark.Visible = true;
                this.chkBeepIlleagalPark.Visible = true;
                this.chkEnIlleagalPark.Visible = true;
                this.ntxtMinute.Visible = true;
                this.label46.Visible = true;
                this.chkTailGas.Visible = true;
                this.chkBeepTailGas.Visible = true;
                this.chkEnTailGas.Visible = true;
                this.chkChangeRoad.Visible = true;
                this.chkBeepChangeRoad.Visible = true;
                this.chkEnChangeRoad.Visible = true;
                this.ntxtChangeRoad.Visible = true;
                this.label82.Visible = true;
                this.chkTurn.Visible = true;
                this.chkBeepTurn.Visible = true;
                this.chkEnTurn.Visible = true;
                this.ntxtTurn.Visible = true;
                this.label27.Visible = true;

                // This is the condition-gathering group: switch, enable, interval, count, types
                // and the two condition lists with their Add and Delete buttons.
                this.chkConditionSwitch.Visible = true;
                this.chkConditionEnable.Visible = true;
                this.chkConditionInterval.Visible = true;
                this.ntxtConditionInterval.Visible = true;
                this.label16.Visible = true;
                this.label18.Visible = true;
                this.chkConditionNumber.Visible = true;
                this.ntxtConditionNumber.Visible = true;
                this.label19.Visible = true;
                this.chkConditionType.Visible = true;
                this.chkGatherConditionType.Visible = true;
                this.listOriginalCondition.Visible = true;
                this.listChosenCondition.Visible = true;
                this.btnAdd.Visible = true;
                this.btnDelete.Visible = true;


                // This is the vehicle group: fuel, displacement, fuel type, car number and delay
                // interval.
                this.chkFuel.Visible = true;
                this.ntxtFuel.Visible = true;
                this.label28.Visible = true;
                this.chkDisplacement.Visible = true;
                this.ntxtDisplacement.Visible = true;
                this.label30.Visible = true;
                this.chkFuelType.Visible = true;
                this.cobFuelType.Visible = true;
                this.chkCarNumber.Visible = true;
                this.txtCarNumber.Visible = true;
                this.chkDelayInterval.Visible = true;
                this.ntxtDelayInterval.Visible = true;
                this.label31.Visible = true;
                this.label34.Visible = true;

                // This is the VIN and failure-code group, including the button that clears failure
                // codes.
                this.chkVinCode.Visible = true;
                this.txtVinCode.Visible = true;
                this.chkFailure.Visible = true;
                this.listFailure.Visible = true;
                this.label50.Visible = true;
                this.btnClearFailureCode.Visible = true;
                // Exactly one model item ends up checked in each of the three branches.
                this.itemIDD216G.Checked = true;
                this.itemSolriZo.Checked = false;
                this.itemIDD213T.Checked = false;
            }
            else if (tempProductModel == "SolriZo")
            {
                //SolriZo
                this.chkEmergency.Visible = true;
                // SolriZo shows every control the three branches touch, the emergency and
                // power-off rows included, so it differs from IDD216G only in those six controls.
                this.chkBeepEmergency.Visible = true;
                this.chkEnEmergency.Visible = true;
                this.chkOBDPowerOff.Visible = true;
                this.chkBeepOBDPowerOff.Visible = true;
                this.chkEnOBDPowerOff.Visible = true;
                this.chkHighRev.Visible = true;
                this.chkBeepHighRev.Visible = true;
                this.chkEnHighRev.Visible = true;
                this.ntxtRpm.Visible = true;
                this.label48.Visible = true;
                this.chkTemperature.Visible = true;
                this.chkBeepTemperature.Visible = true;
                this.chkEnTemperature.Visible = true;
                this.ntxtTemperature.Visible = true;
                this.label43.Visible = true;
                this.chkRapidAccelerate.Visible = true;
                this.chkBeepRapidAccelerate.Visible = true;
                this.chkEnRapidAccelerate.Visible = true;
                this.ntxtRapidAccelerate.Visible = true;
                this.label44.Visible = true;
                this.chkRapidSlow.Visible = true;
                this.chkBeepRapidSlow.Visible = true;
                this.chkEnRapidSlow.Visible = true;
                this.ntxtRapidSlow.Visible = true;
                this.label45.Visible = true;
                this.chkIlleagalPark.Visible = true;
                this.chkBeepIlleagalPark.Visible = true;
                this.chkEnIlleagalPark.Visible = true;
                this.ntxtMinute.Visible = true;
                this.label46.Visible = true;
                this.chkTailGas.Visible = true;
                this.chkBeepTailGas.Visible = true;
                this.chkEnTailGas.Visible = true;
                this.chkChangeRoad.Visible = true;
                this.chkBeepChangeRoad.Visible = true;
                this.chkEnChangeRoad.Visible = true;
                this.ntxtChangeRoad.Visible = true;
                this.label82.Visible = true;
                this.chkTurn.Visible = true;
                this.chkBeepTurn.Visible = true;
                this.chkEnTurn.Visible = true;
                this.ntxtTurn.Visible = true;
                this.label27.Visible = true;

                this.chkConditionSwitch.Visible = true;
                this.chkConditionEnable.Visible = true;
                this.chkConditionInterval.Visible = true;
                this.ntxtConditionInterval.Visible = true;
                this.label16.Visible = true;
                this.label18.Visible = true;
                this.chkConditionNumber.Visible = true;
                this.ntxtConditionNumber.Visible = true;
                this.label19.Visible = true;
                this.chkConditionType.Visible = true;
                this.chkGatherConditionType.Visible = true;
                this.listOriginalCondition.Visible = true;
                this.listChosenCondition.Visible = true;
                this.btnAdd.Visible = true;
                this.btnDelete.Visible = true;


                this.chkFuel.Visible = true;
                this.ntxtFuel.Visible = true;
                this.label28.Visible = true;
                this.chkDisplacement.Visible = true;
                this.ntxtDisplacement.Visible = true;
                this.label30.Visible = true;
                this.chkFuelType.Visible = true;
                this.cobFuelType.Visible = true;
                this.chkCarNumber.Visible = true;
                this.txtCarNumber.Visible = true;
                this.chkDelayInterval.Visible = true;
                this.ntxtDelayInterval.Visible = true;
                this.label31.Visible = true;

                this.label34.Visible = true;

                this.chkVinCode.Visible = true;
                this.txtVinCode.Visible = true;
                this.chkFailure.Visible = true;
                this.listFailure.Visible = true;
                this.label50.Visible = true;

                this.btnClearFailureCode.Visible = true;
                this.itemIDD216G.Checked = false;
                this.itemSolriZo.Checked = true;
                this.itemIDD213T.Checked = false;
            }
            else if (tempProductModel == "IDD213T")
            {
                //IDD213T
                this.chkEmergency.Visible = false;
                // IDD213T hides every control these branches set, so only controls outside the
                // three lists stay visible in the options panel.
                this.chkBeepEmergency.Visible = false;
                this.chkEnEmergency.Visible = false;
                this.chkOBDPowerOff.Visible = false;
                this.chkBeepOBDPowerOff.Visible = false;
                this.chkEnOBDPowerOff.Visible = false;
                this.chkHighRev.Visible = false;
                this.chkBeepHighRev.Visible = false;
                this.chkEnHighRev.Visible = false;
                this.ntxtRpm.Visible = false;
                this.label48.Visible = false;
                this.chkTemperature.Visible = false;
                this.chkBeepTemperature.Visible = false;
                this.chkEnTemperature.Visible = false;
                this.ntxtTemperature.Visible = false;
                this.label43.Visible = false;
                this.chkRapidAccelerate.Visible = false;
                this.chkBeepRapidAccelerate.Visible = false;
                this.chkEnRapidAccelerate.Visible = false;
                this.ntxtRapidAccelerate.Visible = false;
                this.label44.Visible = false;
                this.chkRapidSlow.Visible = false;
                this.chkBeepRapidSlow.Visible = false;
                this.chkEnRapidSlow.Visible = false;
                this.ntxtRapidSlow.Visible = false;
                this.label45.Visible = false;
                this.chkIlleagalPark.Visible = false;
                this.chkBeepIlleagalPark.Visible = false;
                this.chkEnIlleagalPark.Visible = false;
                this.ntxtMinute.Visible = false;
                this.label46.Visible = false;
                this.chkTailGas.Visible = false;
                this.chkBeepTailGas.Visible = false;
                this.chkEnTailGas.Visible = false;
                this.chkChangeRoad.Visible = false;
                this.chkBeepChangeRoad.Visible = false;
                this.chkEnChangeRoad.Visible = false;
                this.ntxtChangeRoad.Visible = false;
                this.label82.Visible = false;
                this.chkTurn.Visible = false;
                this.chkBeepTurn.Visible = false;
                this.chkEnTurn.Visible = false;
                this.ntxtTurn.Visible = false;
                this.label27.Visible = false;

                this.chkConditionSwitch.Visible = false;
                this.chkConditionEnable.Visible = false;
                this.chkConditionInterval.Visible = false;
                this.ntxtConditionInterval.Visible = false;
                this.label16.Visible = false;
                this.label18.Visible = false;
                this.chkConditionNumber.Visible = false;
                this.ntxtConditionNumber.Visible = false;
                this.label19.Visible = false;
                this.chkConditionType.Visible = false;
                this.chkGatherConditionType.Visible = false;
                this.listOriginalCondition.Visible = false;
                this.listChosenCondition.Visible = false;
                this.btnAdd.Visible = false;
                this.btnDelete.Visible = false;


                this.chkFuel.Visible = false;
                this.ntxtFuel.Visible = false;
                this.label28.Visible = false;
                this.chkDisplacement.Visible = false;
                this.ntxtDisplacement.Visible = false;
                this.label30.Visible = false;
                this.chkFuelType.Visible = false;
                this.cobFuelType.Visible = false;
                this.chkCarNumber.Visible = false;
                this.txtCarNumber.Visible = false;
                this.chkDelayInterval.Visible = false;
                this.ntxtDelayInterval.Visible = false;
                this.label31.Visible = false;

                this.label34.Visible = false;

                this.chkVinCode.Visible = false;
                this.txtVinCode.Visible = false;
                this.chkFailure.Visible = false;
                this.listFailure.Visible = false;
                this.label50.Visible = false;
                this.btnClearFailureCode.Visible = false;
                this.itemIDD216G.Checked = false;
                this.itemSolriZo.Checked = false;
                this.itemIDD213T.Checked = true;
            }
		}
        
        /// <summary>
        /// Rebuilds the port list each time the combo gains focus, so ports added or removed since
        /// the last time appear. The list is cleared first so that repeated focus does not stack
        /// duplicate entries.
        /// </summary>
        void cbComport_GotFocus(object sender, EventArgs e)
        {
            this.cbComport.Items.Clear(); //Clear

            string[] ArryPort = GlobalVar.SSCom.InitPortNames();

            //Acquire com port list
            foreach (string sPort in ArryPort)
            {
                this.cbComport.Items.Add(sPort); //Serial Port List
            }
        }

        private void dotNetBar_MouseEnter(object sender, EventArgs e)
        {
            // Senders that are not bar items are ignored, so only DevComponents items update the
            // status text.
            BaseItem b = sender as BaseItem;
            if (b == null) return;
            // Shows the hovered item's caption in the Ready label. dotNetBar_MouseLeave puts back
            // "Ready".
            this.lbReady.Text = b.Text;
            this.label1.Text = "";
        }

        private void dotNetBar_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Restores the same "Ready" text that CreateStatusBar gave the label, and the
                // empty catch swallows any exception raised while resetting the two labels.
                this.lbReady.Text = "Ready";
                this.label1.Text = "";
            }
            catch { }
        }
	}
}
