/*
 * Holds the state of a Windows Forms main window built on DotNetBar's Office2007Form: its child
 * controls as private fields, a handful of integer fields, and user32 entry points for reading and
 * moving a window's scroll bar. The SB_ constants pick which bar the scroll calls act on. The WM_
 * message codes, together with SB_THUMBPOSITION, build a message that is posted to a control so it
 * scrolls itself, because SetScrollPos moves only the thumb and not the content. Dispose releases
 * the components container first, then hands over to the base form, which tears down the window
 * and every child control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Threading;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace DotNetBarPro
{
  public partial class frmMain : DevComponents.DotNetBar.Office2007Form
  {
    #region 字段

    /// <summary>
    /// Passed as nBar to SetScrollPos, GetScrollPos and GetScrollRange, this selects the window's
    /// standard horizontal bar rather than a separate scroll bar control.
    /// </summary>
    private const int SB_HORZ = 0x0; //列滚动标记 

    /// <summary>
    /// The nBar value for the standard vertical bar. Passing it to GetScrollRange on a window with
    /// no vertical bar gives a range of 0 to 0.
    /// </summary>
    private const int SB_VERT = 0x1; //行滚动标记

    /// <summary>
    /// Message code for posting to a control so it moves its horizontal content. The scroll request
    /// code goes in the low word of wParam.
    /// </summary>
    private const int WM_HSCROLL = 0x0114;  //水平滚动条消息

    /// <summary>
    /// The vertical counterpart of WM_HSCROLL, and the message a control such as a rich text box
    /// acts on to move its lines.
    /// </summary>
    private const int WM_VSCROLL = 0x0115;  //垂直滚动条消息

    /// <summary>
    /// Used as the low word of wParam, with the target position in the high word. For example,
    /// position 25 gives wParam = 4 + 25 * 65536 = 1638404. Because only 16 bits carry the
    /// position, a position above 65535 does not survive this encoding.
    /// </summary>
    private const int SB_THUMBPOSITION = 4; //滚动条滑块被拖动后发出结束消息

    /// <summary>
    /// Container that Dispose releases. It stays null unless components are added to it, which is
    /// why Dispose checks for null first.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.ImageList image16;

    /// <summary>
    /// DotNetBar manager that owns the bars docked in the four dock sites below, so those sites
    /// work together with it rather than on their own.
    /// </summary>
    private DevComponents.DotNetBar.DotNetBarManager dotNetBar;

    private DevComponents.DotNetBar.DockSite barBottomDockSite;

    private DevComponents.DotNetBar.DockSite barLeftDockSite;

    private DevComponents.DotNetBar.DockSite barRightDockSite;

    private DevComponents.DotNetBar.DockSite barTopDockSite;

    private System.Windows.Forms.Label label1;

    private DevComponents.DotNetBar.ItemContainer itemContainer8;

    private DevComponents.DotNetBar.LabelItem labelItem1;

    /// <summary>
    /// Tab control whose TabItem and TabControlPanel fields come in pairs, one panel shown for each
    /// selected tab.
    /// </summary>
    private DevComponents.DotNetBar.TabControl tabMain;

    private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;

    private DevComponents.DotNetBar.TabItem tabItem1;

    private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;

    private DevComponents.DotNetBar.PanelEx peBluetooth;

    private DevComponents.DotNetBar.TabItem tabItem3;

    private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;

    private DevComponents.DotNetBar.PanelEx peGSM;

    private DevComponents.DotNetBar.TabItem tabItem2;

    private DevComponents.DotNetBar.PanelEx pePower;

    private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;

    private DevComponents.DotNetBar.PanelEx peCompose;

    private DevComponents.DotNetBar.TabItem tabItem5;

    private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;

    private DevComponents.DotNetBar.TabItem tabItem6;

    /// <summary>
    /// A Windows Forms timer raises Tick on the UI thread, so its handler may touch these controls
    /// directly, without Invoke.
    /// </summary>
    private System.Windows.Forms.Timer tOvertime;

    /// <summary>
    /// The alarm fields share name suffixes in groups of three, a plain chk, a chkEn and a chkBeep
    /// box, and a NumberTextBox named with the same suffix sits beside some of them. Keep a new
    /// alarm in the same pattern so its boxes stay matched by name.
    /// </summary>
    private System.Windows.Forms.CheckBox chkTailGas;

    private System.Windows.Forms.CheckBox chkEnTailGas;

    private System.Windows.Forms.CheckBox chkPowerOn;

    private System.Windows.Forms.CheckBox chkBeepTailGas;

    private System.Windows.Forms.CheckBox chkEnPowerOn;

    private System.Windows.Forms.CheckBox chkBeepPowerOn;

    private System.Windows.Forms.CheckBox chkChangeRoad;

    private System.Windows.Forms.CheckBox chkHighRev;

    private System.Windows.Forms.CheckBox chkTowing;

    private System.Windows.Forms.CheckBox chkIlleagalPark;

    private System.Windows.Forms.CheckBox chkRapidSlow;

    private System.Windows.Forms.CheckBox chkRapidAccelerate;

    private System.Windows.Forms.CheckBox chkEnChangeRoad;

    private System.Windows.Forms.CheckBox chkTemperature;

    private System.Windows.Forms.CheckBox chkEnHighRev;

    private System.Windows.Forms.CheckBox chkEnTowing;

    private System.Windows.Forms.CheckBox chkEnIlleagalPark;

    private System.Windows.Forms.CheckBox chkEnRapidSlow;

    private System.Windows.Forms.CheckBox chkEnRapidAccelerate;

    private System.Windows.Forms.CheckBox chkEnTemperature;

    private System.Windows.Forms.CheckBox chkBeepChangeRoad;

    private System.Windows.Forms.CheckBox chkEnLowVoltage;

    private System.Windows.Forms.CheckBox chkBeepHighRev;

    private System.Windows.Forms.CheckBox chkBeepTowing;

    private System.Windows.Forms.CheckBox chkBeepIlleagalPark;

    private System.Windows.Forms.CheckBox chkBeepRapidSlow;

    private System.Windows.Forms.CheckBox chkBeepRapidAccelerate;

    private System.Windows.Forms.CheckBox chkBeepTemperature;

    private System.Windows.Forms.CheckBox chkBeepLowVoltage;

    private System.Windows.Forms.CheckBox chkBeepOverspeed;

    private System.Windows.Forms.CheckBox chkEnOverspeed;

    private System.Windows.Forms.CheckBox chkOverspeed;

    /// <summary>
    /// NumberTextBox is a control type used for most numeric inputs here, in place of a plain
    /// TextBox.
    /// </summary>
    private NumberTextBox ntxtChangeRoad;

    private System.Windows.Forms.CheckBox chkLowVoltage;

    private NumberTextBox ntxtRpm;

    private NumberTextBox ntxtMinute;

    private NumberTextBox ntxtRapidSlow;

    private NumberTextBox ntxtRapidAccelerate;

    private System.Windows.Forms.Label label82;

    private NumberTextBox ntxtTemperature;

    private System.Windows.Forms.Label label48;

    private NumberTextBox ntxtVoltage;

    private System.Windows.Forms.Label label46;

    private System.Windows.Forms.Label label45;

    private System.Windows.Forms.Label label44;

    private NumberTextBox ntxtSpeedThreshold;

    private System.Windows.Forms.Label label43;

    private System.Windows.Forms.Label label42;

    private System.Windows.Forms.Label label41;

    /// <summary>
    /// Region fields: the two latitude and longitude boxes give a pair of corner coordinates, and
    /// the combo boxes choose the region's id, flag and enable state.
    /// </summary>
    private System.Windows.Forms.CheckBox chkRegion;

    private System.Windows.Forms.CheckBox chkBeepRegion;

    private NumberTextBox ntxtLeftLat;

    private System.Windows.Forms.ComboBox cobRegionFlag;

    private System.Windows.Forms.ComboBox cobRegionID;

    private System.Windows.Forms.Label label6;

    private System.Windows.Forms.Label label5;

    private System.Windows.Forms.ComboBox cobRegionEnable;

    private NumberTextBox ntxtRightLong;

    private NumberTextBox ntxtRightLat;

    private NumberTextBox ntxtLeftLong;

    private System.Windows.Forms.Label label10;

    private System.Windows.Forms.Label label9;

    private System.Windows.Forms.Label label8;

    private System.Windows.Forms.Label label4;

    private System.Windows.Forms.Label label7;

    private System.Windows.Forms.Label label14;

    private System.Windows.Forms.Label label13;

    private System.Windows.Forms.Label label12;

    private System.Windows.Forms.Label label11;

    private System.Windows.Forms.GroupBox groupBox1;

    private System.Windows.Forms.Label label17;

    private System.Windows.Forms.Label label15;

    private System.Windows.Forms.Label label3;

    private NumberTextBox ntxtGPSNumber;

    private NumberTextBox ntxtGPSInterval;

    private System.Windows.Forms.CheckBox chkGPSEnable;

    private System.Windows.Forms.CheckBox chkGPSNumber;

    private System.Windows.Forms.CheckBox chkGPSInterval;

    private System.Windows.Forms.CheckBox chkGPSSwitch;

    private System.Windows.Forms.Label label19;

    private System.Windows.Forms.Label label18;

    private System.Windows.Forms.Label label16;

    private NumberTextBox ntxtConditionNumber;

    private NumberTextBox ntxtConditionInterval;

    private System.Windows.Forms.CheckBox chkConditionEnable;

    private System.Windows.Forms.CheckBox chkConditionNumber;

    private System.Windows.Forms.CheckBox chkConditionInterval;

    private System.Windows.Forms.CheckBox chkConditionSwitch;

    private System.Windows.Forms.CheckBox chkConditionType;

    /// <summary>
    /// Two list boxes that the Add and Delete buttons below sit between, one holding the original
    /// entries and one the chosen ones.
    /// </summary>
    private System.Windows.Forms.ListBox listChosenCondition;

    private System.Windows.Forms.ListBox listOriginalCondition;

    private DevComponents.DotNetBar.ButtonX btnDelete;

    private DevComponents.DotNetBar.ButtonX btnAdd;

    private System.Windows.Forms.Label label23;

    private System.Windows.Forms.Label label22;

    private System.Windows.Forms.Label label21;

    private NumberTextBox ntxtGSensorNumber;

    private NumberTextBox ntxtGSensorInterval;

    private System.Windows.Forms.CheckBox chkGSensorEnable;

    private System.Windows.Forms.CheckBox chkGSensorNumber;

    private System.Windows.Forms.CheckBox chkGSensorInterval;

    private System.Windows.Forms.CheckBox chkGSensorSwitch;

    private System.Windows.Forms.CheckBox chkDialMode;

    private System.Windows.Forms.CheckBox chkSMCNumber;

    private System.Windows.Forms.CheckBox chkPassword;

    private System.Windows.Forms.CheckBox chkUser;

    private System.Windows.Forms.CheckBox chkAPN;

    private System.Windows.Forms.CheckBox chkAGPSPort;

    private System.Windows.Forms.CheckBox chkPort;

    private NumberTextBox ntxtAGPSPort;

    private NumberTextBox ntxtPort;

    private System.Windows.Forms.CheckBox chkAGPSIP;

    private System.Windows.Forms.CheckBox chkIP;

    private System.Windows.Forms.CheckBox chkDomain;

    private System.Windows.Forms.CheckBox chkSMSPassword;

    private System.Windows.Forms.CheckBox chkPhoneBook;

    private System.Windows.Forms.GroupBox groupBox2;

    private System.Windows.Forms.CheckBox chkPowerSave;

    private System.Windows.Forms.ComboBox cobPowerSave;

    private System.Windows.Forms.ComboBox cobFuelType;

    private NumberTextBox ntxtDisplacement;

    private NumberTextBox ntxtMileage;

    private NumberTextBox ntxtFuel;

    private System.Windows.Forms.CheckBox chkDisplacement;

    private System.Windows.Forms.CheckBox chkMileage;

    private System.Windows.Forms.CheckBox chkFuel;

    /// <summary>
    /// Date and time picker paired with a check box in the same way as the other settings, with a
    /// separate UTC timer declared further down.
    /// </summary>
    private System.Windows.Forms.DateTimePicker dtpUTCTime;

    private System.Windows.Forms.CheckBox chkFuelType;

    private System.Windows.Forms.CheckBox chkUTCTime;

    private System.Windows.Forms.CheckBox chkDeviceID;

    private System.Windows.Forms.CheckBox chkCarNumber;

    private System.Windows.Forms.ComboBox cobLanguage;

    private NumberTextBox ntxtDelayInterval;

    private System.Windows.Forms.CheckBox chkDelayInterval;

    private System.Windows.Forms.CheckBox chkSystemVoice;

    private System.Windows.Forms.CheckBox chkLanguage;

    private System.Windows.Forms.ListBox listFailure;

    private System.Windows.Forms.CheckBox chkFailure;

    private System.Windows.Forms.CheckBox chkHardVersion;

    private System.Windows.Forms.CheckBox chkSoftVersion;

    private System.Windows.Forms.CheckBox chkVinCode;

    private System.Windows.Forms.TextBox txtSMCNumber;

    private System.Windows.Forms.TextBox txtSMSPassword;

    private System.Windows.Forms.ComboBox cobDialMode;

    private System.Windows.Forms.CheckBox chkSendSMEnable;

    private System.Windows.Forms.TextBox txtIP;

    private System.Windows.Forms.TextBox txtAGPSIP;

    private System.Windows.Forms.TextBox txtPassword;

    private System.Windows.Forms.TextBox txtUser;

    private System.Windows.Forms.TextBox txtAPN;

    private System.Windows.Forms.TextBox txtDomain;

    private System.Windows.Forms.CheckBox chkPhone5;

    private System.Windows.Forms.CheckBox chkPhone4;

    private System.Windows.Forms.CheckBox chkPhone3;

    private System.Windows.Forms.CheckBox chkPhone1;

    private System.Windows.Forms.CheckBox chkPhone2;

    private System.Windows.Forms.ComboBox cobUsage5;

    private System.Windows.Forms.ComboBox cobUsage4;

    private System.Windows.Forms.ComboBox cobUsage3;

    private System.Windows.Forms.ComboBox cobUsage2;

    private System.Windows.Forms.ComboBox cobUsage1;

    private System.Windows.Forms.Label label35;

    private System.Windows.Forms.Label label36;

    private System.Windows.Forms.Label label38;

    private System.Windows.Forms.Label label39;

    private System.Windows.Forms.Label label49;

    private System.Windows.Forms.TextBox txtPhone5;

    private System.Windows.Forms.TextBox txtPhone4;

    private System.Windows.Forms.TextBox txtPhone3;

    private System.Windows.Forms.TextBox txtPhone2;

    private System.Windows.Forms.TextBox txtPhone1;

    private DevComponents.DotNetBar.PanelEx panelEx1;

    /// <summary>
    /// Windows Forms ProgressBar, whose Value has to stay between its Minimum and Maximum or
    /// setting it throws ArgumentOutOfRangeException.
    /// </summary>
    private System.Windows.Forms.ProgressBar pbUpgrade;

    private System.Windows.Forms.TextBox txtFileName;

    private System.Windows.Forms.Label label24;

    private System.Windows.Forms.Label label25;

    private DevComponents.DotNetBar.ButtonX btnSelectFile;

    private DevComponents.DotNetBar.ButtonX btnUpgrade;

    private System.Windows.Forms.CheckBox chkTiredDriving;

    private System.Windows.Forms.CheckBox chkTurn;

    private System.Windows.Forms.CheckBox chkEnTiredDriving;

    private System.Windows.Forms.CheckBox chkEnTurn;

    private System.Windows.Forms.CheckBox chkBeepTiredDriving;

    private System.Windows.Forms.CheckBox chkBeepTurn;

    private NumberTextBox ntxtTiredDriving;

    private System.Windows.Forms.Label label26;

    private NumberTextBox ntxtTurn;

    private System.Windows.Forms.Label label27;

    private System.Windows.Forms.CheckBox chkPowerOff;

    private System.Windows.Forms.CheckBox chkEnPowerOff;

    private System.Windows.Forms.CheckBox chkBeepPowerOff;

    private System.Windows.Forms.TextBox txtCarNumber;

    private System.Windows.Forms.TextBox txtDeviceID;

    private System.Windows.Forms.TextBox txtHardVersion;

    private System.Windows.Forms.TextBox txtSoftVersion;

    private System.Windows.Forms.TextBox txtVinCode;

    private System.Windows.Forms.CheckBox chkEnSystemVoice;

    /// <summary>
    /// Second UI-thread timer. Its Tick runs between other UI messages, so a slow handler will
    /// stall the window.
    /// </summary>
    private System.Windows.Forms.Timer tUTCTime;

    private System.Windows.Forms.Label label30;

    private System.Windows.Forms.Label label29;

    private System.Windows.Forms.Label label28;

    private System.Windows.Forms.Label label31;

    private System.Windows.Forms.CheckBox chkGatherConditionType;

    private System.Windows.Forms.Label label33;

    private System.Windows.Forms.Label label32;

    private System.Windows.Forms.Label label20;

    private System.Windows.Forms.Label label2;

    private System.Windows.Forms.Label label34;

    /// <summary>
    /// OpenFileDialog fields such as FileName only hold a valid value after ShowDialog returns
    /// DialogResult.OK.
    /// </summary>
    private System.Windows.Forms.OpenFileDialog openFileDialog;

    private System.Windows.Forms.TextBox txtSendHex;

    private DevComponents.DotNetBar.ButtonX btnSendHex;

    /// <summary>
    /// Three rich text boxes; rbAscii and rbHex below are radio buttons, and inside one container
    /// only one of them can be checked at a time.
    /// </summary>
    private System.Windows.Forms.RichTextBox txtHEX;

    private System.Windows.Forms.RichTextBox txtSend;

    private System.Windows.Forms.Label label40;

    private System.Windows.Forms.Label label37;

    private System.Windows.Forms.Label label47;

    private DevComponents.DotNetBar.ButtonX btnResumePara;

    private DevComponents.DotNetBar.ButtonX btnClearFailureCode;

    private System.Windows.Forms.Label label51;

    private System.Windows.Forms.Label label50;

    private System.Windows.Forms.CheckBox chkSynchronous;

    private System.Windows.Forms.Label label52;

    private System.Windows.Forms.CheckBox chkCentEnable;

    private System.Windows.Forms.CheckBox chkCentSwitch;

    private System.Windows.Forms.RadioButton rbAscii;

    private System.Windows.Forms.RadioButton rbHex;

    private System.Windows.Forms.RichTextBox txtASCII;

    private System.Windows.Forms.CheckBox chkCollision;

    private System.Windows.Forms.CheckBox chkEnCollision;

    private System.Windows.Forms.CheckBox chkBeepCollision;

    private System.Windows.Forms.CheckBox chkOBDPowerOff;

    private System.Windows.Forms.CheckBox chkEnOBDPowerOff;

    private System.Windows.Forms.CheckBox chkEmergency;

    private System.Windows.Forms.CheckBox chkEnEmergency;

    private System.Windows.Forms.CheckBox chkBeepOBDPowerOff;

    private System.Windows.Forms.CheckBox chkBeepEmergency;

    /// <summary>
    /// Status bar label items for ready, send and receive state, which live on a DotNetBar bar
    /// rather than as ordinary controls.
    /// </summary>
    private DevComponents.DotNetBar.LabelItem lbReady;

    private DevComponents.DotNetBar.LabelItem lbSend;

    private DevComponents.DotNetBar.LabelItem lbReceive;

    /// <summary>
    /// DotNetBar combo items hosted on a bar, one for the serial port and one for the baud rate.
    /// </summary>
    private DevComponents.DotNetBar.ComboBoxItem cbComport;

    private DevComponents.DotNetBar.ComboBoxItem cbBaudrate;



    /// <summary>
    /// Instance fields start at zero. These two have the shape of the out values GetScrollRange
    /// fills, and they only change when another member of this partial class assigns them.
    /// </summary>
    private int min;
    private int max;
    /// <summary>
    /// Also starts at zero and is only changed by assignment elsewhere in the class.
    /// </summary>
    private int endPos;
    /// <summary>
    /// Three counters that also start at zero, so any comparison between nOldPackage and
    /// nCurPackage before the first assignment sees them as equal.
    /// </summary>
    private int nOldPackage;
    private int nCurPackage;
    private int nStallCount;


    /// <summary>
    /// Moves only the thumb of the chosen bar and returns its previous position. The control's
    /// content does not move, which is why a matching WM_HSCROLL or WM_VSCROLL message is posted as
    /// well. A bRedraw of true repaints the bar straight away.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern int SetScrollPos(IntPtr hwnd, int nBar, int nPos, bool bRedraw);  //设置滚动条位置

    /// <summary>
    /// Returns the thumb's current position within the range that GetScrollRange reports. It
    /// returns 0 both at the top and on failure, so a result of 0 alone does not prove success.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern int GetScrollPos(IntPtr hwnd, int nBar); //获取滚动条位置

    /// <summary>
    /// PostMessage only queues the message and returns before the target control handles it,
    /// so reading the scroll position right after posting can still give the old value.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern bool PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam); // 拖动结束传递消息

    /// <summary>
    /// Fills the two out values with the bar's minimum and maximum and returns false on failure.
    /// With no bar present, both values come back as 0, so a maximum of 0 marks an empty range.
    /// </summary>
    [DllImport("user32", CharSet = CharSet.Auto)]
    private static extern bool GetScrollRange(IntPtr hWnd, int nBar, out int lpMinPos, out int lpMaxPos);//获取滚动条范围

    #endregion

    #region Methods
    /// <summary>
    /// Standard dispose pattern. disposing is true from an explicit Dispose call and false from the
    /// finalizer, where managed objects must not be touched.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Both conditions are needed. Without disposing, the method could reach already-finalized
      // objects, and without the null check it would throw when no component was ever added.
      if (disposing && (components != null))
      {
        // Disposes every component the container holds, so each one is released together with the
        // form.
        components.Dispose();
      }
      // Always reached, whatever disposing is. This lets the base Office2007Form free its window
      // handle and its child controls even when the call comes from the finalizer.
      base.Dispose(disposing);
    }

    #endregion
  }
}
