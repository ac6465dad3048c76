/*
 * Sets up the serial port, sends firmware to the device over the serial link, and resets the
 * form's parameter controls. InitializeCom fills the port and baud-rate lists, restores the saved
 * choices from an INI file and copies them into GlobalVar.SSCom. UpgradePackage answers each
 * device reply by reading a 512-byte slice of the firmware file, wrapping it with
 * ProtocolConstruct and writing it to the port. The tOvertime timer, started by UpgradePackage,
 * watches nCurPackage, which UpgradePackage updates from each acknowledgement. It resends when
 * that number stops moving and gives up after repeated stalls. ClearAll puts the parameter
 * controls back to their defaults, and tUTCTime_Tick keeps the UTC picker current.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;


namespace DotNetBarPro
{
    public partial class frmMain : Office2007Form
    {
        /// <summary>
        /// Fills the port and baud-rate combo boxes, restores the saved choices from the INI file
        /// beside the working directory, and copies the resulting baud rate and port number into
        /// GlobalVar.SSCom. A conversion failure shows a message box and leaves the matching SSCom
        /// property unchanged.
        /// </summary>
        private void InitializeCom()
        {
            // Set only when the saved port name is found in the list, so the fallback to the first
            // port is skipped.
            bool bExist = false;

            // Preselects the entry at index 6, the same index the switch below uses for 115200 and
            // for any unknown value.
            cbBaudrate.SelectedIndex = 6;
            // Clearing first keeps repeated calls from listing ports twice.
            cbComport.Items.Clear();

            string strTemp;
            string[] sPortNames = GlobalVar.SSCom.InitPortNames();

            foreach (string port in sPortNames)
            {
                cbComport.Items.Add(port);
            }
            // Environment.CurrentDirectory is the process working directory, so the INI file is
            // looked up there and not necessarily in the program's folder.
            strTemp = MyFile.ReadIniData("CommSetting", "BaudRate", "", System.Environment.CurrentDirectory + "//New OBD Smart PCTool.ini");
            // Each known rate maps to a fixed list position, so the switch relies on cbBaudrate
            // listing the rates in this order. A missing or unrecognised value lands on index 6.
            switch (strTemp)
            {
                case "1200":
                    cbBaudrate.SelectedIndex = 0;
                    break;
                case "4800":
                    cbBaudrate.SelectedIndex = 1;
                    break;
                case "9600":
                    cbBaudrate.SelectedIndex = 2;
                    break;
                case "19200":
                    cbBaudrate.SelectedIndex = 3;
                    break;
                case "38400":
                    cbBaudrate.SelectedIndex = 4;
                    break;
                case "57600":
                    cbBaudrate.SelectedIndex = 5;
                    break;
                case "115200":
                    cbBaudrate.SelectedIndex = 6;
                    break;
                default:
                    cbBaudrate.SelectedIndex = 6;
                    break;
            }
            try
            {
                // The rate is parsed back from the selected item's text, so SSCom gets whatever
                // the combo box shows at that index.
                GlobalVar.SSCom.BaudRate = Convert.ToInt32(cbBaudrate.SelectedItem.ToString());
            }
            catch (OverflowException e)
            {
                MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (FormatException e)
            {
                MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException e)
            {
                MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // An empty result means no port was saved, and the first listed port is used if there
            // is one.
            strTemp = MyFile.ReadIniData("CommSetting", "ComPort", "", System.Environment.CurrentDirectory + "//New OBD Smart PCTool.ini");
            if (strTemp == "")
            {
                if (cbComport.Items.Count > 0)
                {
                    cbComport.SelectedIndex = 0;
                    try
                    {
                        // Substring(3) drops a three-letter prefix, so an item such as "COM4"
                        // gives "4" and PortNum 4. A name shorter than three characters throws
                        // ArgumentOutOfRangeException, which the ArgumentException handler
                        // catches.
                        GlobalVar.SSCom.PortNum = Convert.ToUInt16(cbComport.SelectedItem.ToString().Substring(3));
                    }
                    catch (OverflowException e)
                    {
                        MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (FormatException e)
                    {
                        MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (ArgumentException e)
                    {
                        MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // Linear search with exact, case-sensitive string equality, and the first match
                // wins.
                for (int i = 0; i < cbComport.Items.Count; i++)
                {
                    if (cbComport.Items[i].ToString() == strTemp)
                    {
                        cbComport.SelectedIndex = i;
                        try
                        {
                            GlobalVar.SSCom.PortNum = Convert.ToUInt16(cbComport.SelectedItem.ToString().Substring(3));
                        }
                        catch (OverflowException e)
                        {
                            MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (FormatException e)
                        {
                            MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (ArgumentException e)
                        {
                            MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch
                        {

                        }
                        // Set even when parsing failed, so a matched but unparseable name keeps
                        // its selection and does not fall back to index 0.
                        bExist = true;
                        break;
                    }
                }
                // Covers a saved port that is no longer present. With an empty list nothing is
                // selected and PortNum stays as it was.
                if (bExist == false)
                {
                    if (cbComport.Items.Count > 0)
                    {
                        cbComport.SelectedIndex = 0;
                        try
                        {
                            GlobalVar.SSCom.PortNum = Convert.ToUInt16(cbComport.SelectedItem.ToString().Substring(3));
                        }
                        catch (OverflowException e)
                        {
                            MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (FormatException e)
                        {
                            MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (ArgumentException e)
                        {
                            MessageBox.Show(e.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch
                        {

                        }
                    }
                }
            }
        }

        //固件升级
        private void UpgradePackage(string strFileName, UpdateParameterEventArgs e)
        {
            // Handles one device reply during the firmware transfer. It reads the image named by
            // GlobalVar.strFileName, builds at most one packet as a hex string and writes it to
            // the port. CurPackNumber starts at 0 and, for "d002", takes the packet number the
            // device acknowledged.
            int CurPackNumber = 0;
            bool bAckFlag;
            byte[] InfoBuf;
            string strTemp = "";
            byte[] buffer;
            string strTermination;

            strTermination = "00";

            // The file is opened anew for each reply and closed before every return, so no stream
            // stays open between calls.
            FileInfo TheFile = new FileInfo(GlobalVar.strFileName);
            FileStream s = TheFile.OpenRead();
            long FileLength = s.Length;

            switch (e.Cmd)
            {
                //升级请求
                case "d001":
                    // The request answer is a two-character code string, and each case below
                    // handles one code.
                    switch (ProtocolAnalyse.AckUpgradeRequest(e.Data))
                    {
                        //固件相同
                        case "00":
                            MessageBox.Show(Language.Content_SameFirmwareID,"New OBD Smart PCTool",
                                MessageBoxButtons.OK,MessageBoxIcon.Information);
                            break;
                        //符合升级条件
                        case "01":
                            // Packet 0 is either the first 512 bytes marked "00" (more follow), or
                            // the whole file marked "01" (last packet). For example, a 300-byte
                            // file goes as a single 300-byte packet ending in "01".
                            if (FileLength > 512)
                            {
                                InfoBuf = new byte[512];
                                s.Read(InfoBuf, 0, 512);
                                strTermination = "00";
                                strTemp = ProtocolConstruct.GenerateUpgradePackage(InfoBuf, CurPackNumber, strTermination);
                            }
                            else
                            {
                                InfoBuf = new byte[FileLength];
                                s.Read(InfoBuf, 0, Convert.ToInt32(FileLength));
                                strTermination = "01";
                                strTemp = ProtocolConstruct.GenerateUpgradePackage(InfoBuf, CurPackNumber, strTermination);
                            }
                            // The stall timer runs only after the device accepts the upgrade, and
                            // the stall count starts fresh for this transfer.
                            tOvertime.Enabled = true;
                            nStallCount = 0;
                            break;
                        //升级已完成
                        case "02":
                            // Stopping the timer here keeps tOvertime_Tick from resending or
                            // reporting a timeout after the device reports completion.
                            tOvertime.Enabled = false;
                            nStallCount = 0;
                            MessageBox.Show(Language.Content_UpgradingDone, "New OBD Smart PCTool",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        //校验不正确
                        case "03":
                            MessageBox.Show(Language.Content_ValidationFailure, "New OBD Smart PCTool",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        //升级内容错误
                        case "04":
                            MessageBox.Show(Language.Content_ContentError, "New OBD Smart PCTool",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        default:
                            break;
                    }
                    break;
                    //升级响应
                case "d002":
                    // nCurPackage is the shared progress marker that tOvertime_Tick compares
                    // between ticks.
                    bAckFlag = ProtocolAnalyse.AckUpgrade(e.Data, out CurPackNumber);
                    nCurPackage = CurPackNumber;
                    if (bAckFlag)
                    {
                        //进度条显示
                        pbUpgrade.Value = CurPackNumber;

                        //发送数据
                        if (GlobalVar.nTotalPackNumber - 1 > CurPackNumber + 1)
                        {
                            // The next index, CurPackNumber + 1, is still short of the last index
                            // nTotalPackNumber - 1, so a full 512-byte slice goes with "00". For
                            // example, with nTotalPackNumber 3 and a 1300-byte file, an
                            // acknowledgement of packet 0 seeks to 512 and sends packet 1.
                            buffer = new byte[512];
                            s.Seek((CurPackNumber + 1) * 512, SeekOrigin.Begin);
                            s.Read(buffer, 0, 512);
                            strTermination = "00";
                            CurPackNumber++;
                            strTemp = ProtocolConstruct.GenerateUpgradePackage(buffer, CurPackNumber, strTermination);
                        }
                        else if (GlobalVar.nTotalPackNumber - 1 == CurPackNumber + 1)
                        {
                            // The next packet is the last, so it carries only the remaining bytes
                            // and "01". Continuing the example, an acknowledgement of packet 1
                            // gives 1300 - 1024 = 276 bytes as packet 2. If the acknowledged
                            // number already is the last index, neither branch runs and strTemp
                            // stays empty.
                            buffer = new byte[FileLength - (CurPackNumber + 1) * 512];
                            s.Seek((CurPackNumber + 1) * 512, SeekOrigin.Begin);
                            s.Read(buffer, 0, Convert.ToInt32(FileLength - (CurPackNumber + 1) * 512));
                            strTermination = "01";
                            CurPackNumber++;
                            strTemp = ProtocolConstruct.GenerateUpgradePackage(buffer, CurPackNumber, strTermination);
                        }
                    }
                    else
                    {
                        // A negative acknowledgement resends the same packet number instead of
                        // advancing, so the device gets the packet again from the same offset; the
                        // last packet goes again short and marked "01".
                        if (GlobalVar.nTotalPackNumber - 1 > CurPackNumber)
                        {
                            buffer = new byte[512];
                            s.Seek(CurPackNumber * 512, SeekOrigin.Begin);
                            s.Read(buffer, 0, 512);
                            strTermination = "00";
                            strTemp = ProtocolConstruct.GenerateUpgradePackage(buffer, CurPackNumber, strTermination);
                        }
                        else
                        {
                            // For example, resending packet 2 of a 1300-byte file reads 1300 - 2 ×
                            // 512 = 276 bytes from offset 1024.
                            buffer = new byte[FileLength - CurPackNumber * 512];
                            s.Seek(CurPackNumber * 512, SeekOrigin.Begin);
                            s.Read(buffer, 0, Convert.ToInt32(FileLength - CurPackNumber * 512));
                            strTermination = "01";
                            strTemp = ProtocolConstruct.GenerateUpgradePackage(buffer, CurPackNumber, strTermination);
                        }
                    }
                    break;
                default:
                    break;
            }
            // After a positive acknowledgement this shows the number just built, one past the
            // acknowledged packet. For "d001" it shows 0.
            pbUpgrade.Value = CurPackNumber;
            // A closed port skips the write, and the file is closed on this path as on the normal
            // one.
            if (GlobalVar.SSCom.Opened == false)
            {
                //串口掉线
                s.Close();
                return;
            }
            // Branches that build no packet leave strTemp empty, and it still goes through this
            // conversion and write.
            buffer = Coder.ConvertHexToBytes(strTemp);
            GlobalVar.SSCom.Write(buffer);
            s.Close();
        }

        //超时
        void tOvertime_Tick(object sender, EventArgs e)
        {
            // Watchdog tick for the transfer. It compares nCurPackage, set by UpgradePackage from
            // device acknowledgements, with nOldPackage from the previous tick. While the number
            // stays put it resends the packet after nCurPackage and counts the stall. Resends here
            // never change nCurPackage; only a later acknowledgement handled by UpgradePackage
            // does.
            int CurPackNumber = 0;
            byte[] buffer;
            string strTemp = "";
            string strTermination;
            strTermination = "00";

            // Like UpgradePackage, it reopens the image on every tick and closes it before each
            // return.
            FileInfo TheFile = new FileInfo(GlobalVar.strFileName);
            FileStream s = TheFile.OpenRead();
            if (s == null)
            {
                return;
            }
            long FileLength = s.Length;
            // The device has acknowledged the packet before the last one, which UpgradePackage
            // answered with the last packet, so watching stops. With nTotalPackNumber 3,
            // nCurPackage 1 gives 2 == 2.
            if (nCurPackage + 1 == GlobalVar.nTotalPackNumber - 1)
            {
                tOvertime.Enabled = false;
                nStallCount = 0;
                s.Close();
                return;
            }
            //包号不变
            if (nOldPackage == nCurPackage)
            {
                // The first unchanged tick at packet 0 sends nothing and only lets nStallCount
                // become 1 below. Later unchanged ticks at packet 0 resend packet 1.
                if (nCurPackage == 0 && nStallCount == 0)
                {
                    nStallCount = 0;
                }
                else
                {
                    // Uses a local copy, so the increments below leave the shared nCurPackage
                    // alone.
                    CurPackNumber = nCurPackage;
                    if (GlobalVar.nTotalPackNumber - 1 > CurPackNumber + 1)
                    {
                        buffer = new byte[512];
                        s.Seek((CurPackNumber + 1) * 512, SeekOrigin.Begin);
                        s.Read(buffer, 0, 512);
                        strTermination = "00";
                        CurPackNumber++;
                        strTemp = ProtocolConstruct.GenerateUpgradePackage(buffer, CurPackNumber, strTermination);
                        //发送数据
                        if (GlobalVar.SSCom.Opened == false)
                        {
                            //串口掉线
                            s.Close();
                            return;
                        }
                        buffer = Coder.ConvertHexToBytes(strTemp);
                        GlobalVar.SSCom.Write(buffer);
                    }
                    else if (GlobalVar.nTotalPackNumber - 1 == CurPackNumber + 1)
                    {
                        buffer = new byte[FileLength - (CurPackNumber + 1) * 512];
                        s.Seek((CurPackNumber + 1) * 512, SeekOrigin.Begin);
                        s.Read(buffer, 0, Convert.ToInt32(FileLength - (CurPackNumber + 1) * 512));
                        strTermination = "01";
                        CurPackNumber++;
                        strTemp = ProtocolConstruct.GenerateUpgradePackage(buffer, CurPackNumber, strTermination);
                        //发送数据
                        if (GlobalVar.SSCom.Opened == false)
                        {
                            //串口掉线
                            s.Close();
                            return;
                        }
                        buffer = Coder.ConvertHexToBytes(strTemp);
                        GlobalVar.SSCom.Write(buffer);
                    }
                    else if (GlobalVar.nTotalPackNumber - 1 == CurPackNumber)
                    {
                        // nCurPackage already equals the last index, so there is nothing further
                        // to send and only a notice appears. The stall count still rises.
                        MessageBox.Show(Language.Content_LastPackage, "New OBD Smart PCTool",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
                // Counts consecutive ticks with no progress. Each counted tick except the first at
                // packet 0 has tried a resend before this.
                nStallCount++;
            }
            else
            {
                // Progress since the last tick records the new number and restarts the count.
                nOldPackage = nCurPackage;
                nStallCount = 0;
            }
            // Trace: tick A sees a new number, sets nOldPackage and sets the count to 0. Ticks B,
            // C and D see it unchanged and raise the count to 1, 2 and 3. Tick D then stops the
            // timer, resets the progress bar and reports the timeout.
            if (nStallCount >= 3)
            {
                tOvertime.Enabled = false;
                nStallCount = 0;
                s.Close();
                pbUpgrade.Value = 0;
                MessageBox.Show(Language.Content_Upgradingtimeout, "New OBD Smart PCTool",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            s.Close();
        }

        /// <summary>
        /// Puts the alarm, region, collection, GPRS and system parameter controls back to default
        /// values: check boxes cleared, numeric fields given default text, combo boxes moved to
        /// their first entry and lists emptied. It also clears the send, hex and ASCII windows.
        /// </summary>
        private void ClearAll()
        {
            //报警参数
            //超速
            chkOverspeed.Checked = false;
            chkEnOverspeed.Checked = false;
            chkBeepOverspeed.Checked = false;
            // The numeric fields take their defaults as text, so each default string must parse in
            // that field's own format.
            ntxtSpeedThreshold.Text = "120";
            //低电压
            chkLowVoltage.Checked = false;
            chkEnLowVoltage.Checked = false;
            chkBeepLowVoltage.Checked = false;
            ntxtVoltage.Text = "10.5";
            //水温过高
            chkTemperature.Checked = false;
            chkEnTemperature.Checked = false;
            chkBeepTemperature.Checked = false;
            ntxtTemperature.Text = "98";
            //急加速
            chkRapidAccelerate.Checked = false;
            chkEnRapidAccelerate.Checked = false;
            chkBeepRapidAccelerate.Checked = false;
            ntxtRapidAccelerate.Text = "0.4";
            //急减速
            chkRapidSlow.Checked = false;
            chkEnRapidSlow.Checked = false;
            chkBeepRapidSlow.Checked = false;
            ntxtRapidSlow.Text = "0.6";
            //非法停车
            chkIlleagalPark.Checked = false;
            chkEnIlleagalPark.Checked = false;
            chkBeepIlleagalPark.Checked = false;
            ntxtMinute.Text = "15";
            //拖车报警
            chkTowing.Checked = false;
            chkEnTowing.Checked = false;
            chkBeepTowing.Checked = false;
            //高转速
            chkHighRev.Checked = false;
            chkEnHighRev.Checked = false;
            chkBeepHighRev.Checked = false;
            ntxtRpm.Text = "4500";
            //熄火上电报警
            chkPowerOn.Checked = false;
            chkEnPowerOn.Checked = false;
            chkBeepPowerOn.Checked = false;
            //点火熄尾气报警
            chkTailGas.Checked = false;
            chkEnTailGas.Checked = false;
            chkBeepTailGas.Checked = false;
            //变向报警
            chkChangeRoad.Checked = false;
            chkBeepChangeRoad.Checked = false;
            chkEnChangeRoad.Checked = false;
            ntxtChangeRoad.Text = "0.4";
            //转弯报警
            chkTurn.Checked = false;
            chkEnTurn.Checked = false;
            chkBeepTurn.Checked = false;
            ntxtTurn.Text = "0.5";
            //疲劳驾驶
            chkTiredDriving.Checked = false;
            chkEnTiredDriving.Checked = false;
            chkBeepTiredDriving.Checked = false;
            ntxtTiredDriving.Text = "240";
            //断电报警
            chkPowerOff.Checked = false;
            chkEnPowerOff.Checked = false;
            chkBeepPowerOff.Checked = false;

            //区域设置
            chkRegion.Checked = false;
            chkBeepRegion.Checked = false;
            // Setting SelectedIndex to 0 needs at least one item in each combo box. On an empty
            // ComboBox, WinForms throws ArgumentOutOfRangeException.
            cobRegionID.SelectedIndex = 0;
            cobRegionEnable.SelectedIndex = 0;
            cobRegionFlag.SelectedIndex = 0;
            ntxtLeftLat.Text = "0";
            ntxtLeftLong.Text = "0";
            ntxtRightLat.Text = "0";
            ntxtRightLong.Text = "0";
            // Replaces the region table with a fresh 256-entry array whose slots hold RegionPara
            // default values, discarding any regions entered before.
            rpInfo = new RegionPara[256];
            //紧急呼叫
            chkEmergency.Checked = false;
            chkBeepEmergency.Checked = false;
            chkEnEmergency.Checked = false;
            //碰撞报警
            chkCollision.Checked = false;
            chkBeepCollision.Checked = false;
            chkEnCollision.Checked = false;
            //OBD断开报警
            chkOBDPowerOff.Checked = false;
            chkBeepOBDPowerOff.Checked = false;
            chkEnOBDPowerOff.Checked = false;
            //GPS采集模式
            chkGPSSwitch.Checked = false;
            chkGPSEnable.Checked = false;
            chkGPSInterval.Checked = false;
            ntxtGPSInterval.Text = "120";
            chkGPSNumber.Checked = false;
            ntxtGPSNumber.Text = "1";
            //工况采集模式
            chkConditionSwitch.Checked = false;
            chkConditionEnable.Checked = false;
            chkConditionInterval.Checked = false;
            ntxtConditionInterval.Text = "60";
            chkConditionNumber.Checked = false;
            ntxtConditionNumber.Text = "10";
            chkConditionType.Checked = false;
            chkGatherConditionType.Checked = false;
            // Both condition lists are emptied, so whatever refills them has to repopulate the
            // available list as well as the chosen one.
            listOriginalCondition.Items.Clear();
            listChosenCondition.Items.Clear();
            //碰撞报警采集参数
            chkGSensorSwitch.Checked = false;
            chkGSensorEnable.Checked = false;
            chkGSensorInterval.Checked = false;
            ntxtGSensorInterval.Text = "1000";
            chkGSensorNumber.Checked = false;
            ntxtGSensorNumber.Text = "100";
            chkCentSwitch.Checked = false;
            chkCentEnable.Checked = false;

            //GPRS参数设置
            //短信密码
            chkSMSPassword.Checked = false;
            txtSMSPassword.Text = "";
            //SMC收号码
            chkSMCNumber.Checked = false;
            txtSMCNumber.Text = "";
            chkSendSMEnable.Checked = false;
            //拨号方式
            chkDialMode.Checked = false;
            cobDialMode.SelectedIndex = 0;
            //域名
            chkDomain.Checked = false;
            txtDomain.Text = "";
            //IP
            chkIP.Checked = false;
            txtIP.Text = "";
            //端口
            chkPort.Checked = false;
            ntxtPort.Text = "0";
            //APN
            chkAPN.Checked = false;
            txtAPN.Text = "";
            //用户名
            chkUser.Checked = false;
            txtUser.Text = "";
            chkPassword.Checked = false;
            txtPassword.Text = "";
            //AGPS服务器
            chkAGPSIP.Checked = false;
            txtAGPSIP.Text = "";
            //AGPS服务器端口
            chkAGPSPort.Checked = false;
            ntxtAGPSPort.Text = "0";
            //新手机号
            chkPhoneBook.Checked = false;
            chkPhone1.Checked = false;
            txtPhone1.Text = "";
            cobUsage1.SelectedIndex = 0;

            chkPhone2.Checked = false;
            txtPhone2.Text = "";
            cobUsage2.SelectedIndex = 0;

            chkPhone3.Checked = false;
            txtPhone3.Text = "";
            cobUsage3.SelectedIndex = 0;

            chkPhone4.Checked = false;
            txtPhone4.Text = "";
            cobUsage4.SelectedIndex = 0;

            chkPhone5.Checked = false;
            txtPhone5.Text = "";
            cobUsage5.SelectedIndex = 0;


            //系统参数设置
            //省电上报
            chkPowerSave.Checked = false;
            cobPowerSave.SelectedIndex = 0;
            //平均油耗
            chkFuel.Checked = false;
            ntxtFuel.Text = "0";
            //启用里程
            chkMileage.Checked = false;
            ntxtMileage.Text = "0";
            chkDisplacement.Checked = false;
            ntxtDisplacement.Text = "0";
            //燃料类型
            chkFuelType.Checked = false;
            cobFuelType.SelectedIndex = 0;
            //车牌设置
            chkCarNumber.Checked = false;
            txtCarNumber.Text = "";
            //设备ID
            chkDeviceID.Checked = false;
            txtDeviceID.Text = "";
            //UTC时间
            chkUTCTime.Checked = false;
            //sp16和80的设置语言
            chkLanguage.Checked = false;
            cobLanguage.SelectedIndex = 0;
            //系统语音
            chkSystemVoice.Checked = false;
            chkEnSystemVoice.Checked = false;
            //延时上报时间
            chkDelayInterval.Checked = false;
            ntxtDelayInterval.Text = "30";
            //Vinm码
            chkVinCode.Checked = false;
            txtVinCode.Text = "";
            //软件版本号
            chkSoftVersion.Checked = false;
            txtSoftVersion.Text = "";
            //硬件版本号
            chkHardVersion.Checked = false;
            txtHardVersion.Text = "";


            //车辆故障码
            chkFailure.Checked = false;
            // Clearing the fault list removes codes read earlier, so stale fault codes are not
            // shown after a reset.
            listFailure.Items.Clear();

            //清空发送窗口
            txtSend.Clear();
            //清空接收窗口
            txtHEX.Clear();
            //清空ASCII窗口
            txtASCII.Clear();
        }

        /// <summary>
        /// Timer handler that copies the current time, converted to UTC, into the picker on each
        /// tick.
        /// </summary>
        private void tUTCTime_Tick(object sender, EventArgs e)
        {
            dtpUTCTime.Value = DateTime.Now.ToUniversalTime();
        }

    }
}
