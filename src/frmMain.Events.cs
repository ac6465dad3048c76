/*
 * Handles the main form's menu and toolbar clicks, bar closing, form closing, parameter replies
 * and serial port events around the shared port object GlobalVar.SSCom. Clicks change its port
 * number or baud rate and open or close it. Parameter commands are built by
 * SetParameters/ReadParameters, wrapped by ProtocolConstruct, turned from hex text into bytes and
 * written only while the port is open. Received bytes are counted, shown as ASCII and hex, split
 * by ProtocolAnalyse.ResultData, and each piece is handed on the UI thread to GlobalVar.pAnalyse.
 * The send and receive counters live only in the label text ("Send:N", "Receive:N"), and the
 * scroll code shares the min, max and endPos fields. On closing, the port, baud rate, language and
 * product model are written to an ini file in the current directory.
 */
using System;
using System.Windows.Forms;

using System.Resources;//International language
using System.Media;
using DevComponents.DotNetBar;

namespace DotNetBarPro
{
    public partial class frmMain : Office2007Form
    {
        #region Event process function

        /// <summary>
        /// Event handling function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dotNetBar_ItemClick(object sender, EventArgs e)
        {
            // The handler relies on every sender being a BaseItem, and it dispatches on the item's
            // Name string, so renaming an item in the designer sends its clicks to the default
            // case without any error.
            BaseItem item = sender as BaseItem;
            switch (item.Name)
            {
                case "OpenCom":
                    // This acts as a toggle: an open port is closed, and a closed port is first
                    // pointed at the port chosen in the combo box and then opened.
                    if (GlobalVar.SSCom.Opened)//Port open
                    {
                        GlobalVar.SSCom.Close();
                    }
                    else//Port close
                    {
                        try
                        {
                            // Substring(3) drops the first three characters of the combo text, so
                            // "COM12" gives "12" and then 12. Text that is not digits throws
                            // FormatException, a number above 65535 throws OverflowException, and
                            // no selection throws NullReferenceException; the last catch below
                            // handles all three.
                            GlobalVar.SSCom.PortNum = Convert.ToUInt16(cbComport.SelectedItem.ToString().Substring(3));
                            // Close runs first even though Opened was false, so Open always starts
                            // from a closed port object.
                            GlobalVar.SSCom.Close();
                            GlobalVar.SSCom.Open();
                        }
                        catch (ApplicationException applicationEx)
                        {
                            // The catch blocks differ only in the exception type they take; each
                            // one shows the exception's message in an error box and leaves the
                            // port state as it was at the point of failure.
                            MessageBox.Show(applicationEx.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (ArgumentException argumentEx)
                        {
                            MessageBox.Show(argumentEx.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception exE)
                        {
                            MessageBox.Show(exE.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                case "ClearShow":
                    // The counter labels must keep their exact "Receive:" and "Send:" prefixes,
                    // because ComSendData and SetLbReceiveText parse the number after fixed
                    // offsets of 8 and 5 characters.
                    txtHEX.Text = string.Empty;
                    txtSend.Text = string.Empty;
                    lbReceive.Text = "Receive:0";
                    lbSend.Text = "Send:0";
                    ClearAll();
                    break;
                // The port combo selection changed. The new number is stored, and a port that is
                // already open is reopened so that it moves to the new number at once. A closed
                // port stays closed and only uses the number on its next Open.
                case "ComPortValue":
                    try
                    {
                        string strPort = cbComport.SelectedItem.ToString().Substring(3);
                        GlobalVar.SSCom.PortNum = Convert.ToUInt16(strPort);

                        if (GlobalVar.SSCom.Opened)//Port open
                        {
                            //Restart the port
                            GlobalVar.SSCom.Close();
                            GlobalVar.SSCom.Open();
                        }
                        else
                        {
                            //Close the port
                            GlobalVar.SSCom.Close();
                        }
                    }
                    catch (OverflowException overflowEx)
                    {
                        MessageBox.Show(overflowEx.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (FormatException formatEx)
                    {
                        MessageBox.Show(formatEx.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (ArgumentException argumentEx)
                    {
                        MessageBox.Show(argumentEx.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception exE)
                    {
                        MessageBox.Show(exE.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case "BaudrateValue":
                    try
                    {
                        // The combo text is parsed as a decimal baud rate, for example "115200"
                        // gives 115200. The same reopen-if-open rule as the port change then
                        // applies, so the new rate takes effect immediately only on an open port.
                        GlobalVar.SSCom.BaudRate = Convert.ToInt32(cbBaudrate.SelectedItem.ToString());

                        if (GlobalVar.SSCom.Opened)//Port open
                        {
                        
                            GlobalVar.SSCom.Close();
                            GlobalVar.SSCom.Open();
                        }
                        else
                        {
 
                            GlobalVar.SSCom.Close();
                        }
                    }
                    catch (OverflowException overflowEx)
                    {
                        MessageBox.Show(overflowEx.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (FormatException formatEx)
                    {
                        MessageBox.Show(formatEx.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (ArgumentException argumentEx)
                    {
                        MessageBox.Show(argumentEx.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception exE)
                    {
                        MessageBox.Show(exE.Message, "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case "Exit":
                    // Closing the form raises frmMain_FormClosing, which closes the port and saves
                    // the settings.
                    Close();
                    break;
                case "btnControlBar":
                    // The menu check state and the bar's visibility are flipped together, so the
                    // check mark always mirrors whether the bar is shown. dotNetBar_BarClosing
                    // keeps the two in step when the bar is closed from its own button.
                    if (subBtnControlBar.Checked)
                    {
                        subBtnControlBar.Checked = false;
                        ControlBar.Visible = false;
                    }
                    else
                    {
                        subBtnControlBar.Checked = true;
                        ControlBar.Visible = true;
                    }
                    break;
                case "btnCommandBar":
                    if (subBtnCommandBar.Checked)
                    {
                        subBtnCommandBar.Checked = false;
                        CommandBar.Visible = false;
                    }
                    else
                    {
                        subBtnCommandBar.Checked = true;
                        CommandBar.Visible = true;
                    }
                    break;
                case "About":
                    // This shows a fixed information box and does not query the device.
                    MessageBox.Show("New OBD Smart PCTool V4.1.0", "New OBD Smart PCTool", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case "SetParameters":
                    {
                        int nCmd;
                        // SetParameters returns the payload text and sets nCmd through its out
                        // parameter. GenerateSetParameter wraps both into a frame given as hex
                        // text, which ConvertHexToBytes turns into the bytes written. The frame is
                        // built even when the port is closed, but it is then dropped without any
                        // message.
                        string cmd = SetParameters(out nCmd);

                        cmd = ProtocolConstruct.GenerateSetParameter(nCmd, cmd);

                        if (GlobalVar.SSCom.Opened)
                        {
                            byte[] temp = Coder.ConvertHexToBytes(cmd);
                            GlobalVar.SSCom.Write(temp);
                        }
                    }
                    break;
                case "ReadParameters":
                    {
                        int nCmd;
                        // The read command follows the same build, convert and write-if-open path.
                        // The device's answer comes back later under command "a002" in
                        // UpdateParameterNote.
                        string cmd = ReadParameters(out nCmd);

                        cmd = ProtocolConstruct.GenerateReadParameter(nCmd, cmd);

                        if (GlobalVar.SSCom.Opened)
                        {
                            byte[] temp = Coder.ConvertHexToBytes(cmd);
                            GlobalVar.SSCom.Write(temp);
                        }
                    }
                    break;
                case "English":
                    // Application.Restart closes this form, so frmMain_FormClosing runs and saves
                    // the language from itemChinese.Checked. That saved value is how the choice
                    // outlives the restart, which is why the check states are set before
                    // restarting.
                    itemEnglish.Checked = true;
                    itemChinese.Checked = false;
                    Application.Restart();
                    break;
                case "Chinese":
                    itemEnglish.Checked = false;
                    itemChinese.Checked = true;
                    Application.Restart();
                    break;
                // This model hides the emergency and OBD power-off rows and shows every other
                // feature row. Its visibility list is the same as the next case except for those
                // six controls.
                case "IDD-216G":
                    chkEmergency.Visible = false;
                    chkBeepEmergency.Visible = false;
                    chkEnEmergency.Visible = false;
                    chkOBDPowerOff.Visible = false;
                    chkBeepOBDPowerOff.Visible = false;
                    chkEnOBDPowerOff.Visible = false;

                    chkHighRev.Visible = true;
                    chkBeepHighRev.Visible = true;
                    chkEnHighRev.Visible = true;
                    ntxtRpm.Visible = true;
                    label48.Visible = true;

                    chkTemperature.Visible = true;
                    chkBeepTemperature.Visible = true;
                    chkEnTemperature.Visible = true;
                    ntxtTemperature.Visible = true;
                    label43.Visible = true;

                    chkRapidAccelerate.Visible = true;
                    chkBeepRapidAccelerate.Visible = true;
                    chkEnRapidAccelerate.Visible = true;
                    ntxtRapidAccelerate.Visible = true;
                    label44.Visible = true;

                    chkRapidSlow.Visible = true;
                    chkBeepRapidSlow.Visible = true;
                    chkEnRapidSlow.Visible = true;
                    ntxtRapidSlow.Visible = true;
                    label45.Visible = true;

                    chkIlleagalPark.Visible = true;
                    chkBeepIlleagalPark.Visible = true;
                    chkEnIlleagalPark.Visible = true;
                    ntxtMinute.Visible = true;
                    label46.Visible = true;

                    chkTailGas.Visible = true;
                    chkBeepTailGas.Visible = true;
                    chkEnTailGas.Visible = true;

                    chkChangeRoad.Visible = true;
                    chkBeepChangeRoad.Visible = true;
                    chkEnChangeRoad.Visible = true;
                    ntxtChangeRoad.Visible = true;
                    label82.Visible = true;

                    chkTurn.Visible = true;
                    chkBeepTurn.Visible = true;
                    chkEnTurn.Visible = true;
                    ntxtTurn.Visible = true;
                    label27.Visible = true;

                    chkConditionSwitch.Visible = true;
                    chkConditionEnable.Visible = true;

                    chkConditionInterval.Visible = true;
                    ntxtConditionInterval.Visible = true;
                    label16.Visible = true;
                    label18.Visible = true;

                    chkConditionNumber.Visible = true;
                    ntxtConditionNumber.Visible = true;
                    label19.Visible = true;

                    chkConditionType.Visible = true;
                    chkGatherConditionType.Visible = true;
                    listOriginalCondition.Visible = true;
                    listChosenCondition.Visible = true;
                    btnAdd.Visible = true;
                    btnDelete.Visible = true;

                    chkFuel.Visible = true;
                    ntxtFuel.Visible = true;
                    label28.Visible = true;

                    chkDisplacement.Visible = true;
                    ntxtDisplacement.Visible = true;
                    label30.Visible = true;

                    chkFuelType.Visible = true;
                    cobFuelType.Visible = true;

                    chkCarNumber.Visible = true;
                    txtCarNumber.Visible = true;

                    chkDelayInterval.Visible = true;
                    ntxtDelayInterval.Visible = true;
                    label31.Visible = true;
                    label34.Visible = true;

                    chkVinCode.Visible = true;
                    txtVinCode.Visible = true;

                    chkFailure.Visible = true;
                    listFailure.Visible = true;
                    label50.Visible = true;
                    btnClearFailureCode.Visible = true;

                    // Exactly one of the three model items is left checked, and
                    // frmMain_FormClosing saves the model from these check states.
                    itemIDD216G.Checked = true;
                    itemSolriZo.Checked = false;
                    itemIDD213T.Checked = false;
                    break;
                // This model shows every feature row, including the emergency and OBD power-off
                // rows.
                case "SolriZo":
                    chkEmergency.Visible = true;
                    chkBeepEmergency.Visible = true;
                    chkEnEmergency.Visible = true;
                    chkOBDPowerOff.Visible = true;
                    chkBeepOBDPowerOff.Visible = true;
                    chkEnOBDPowerOff.Visible = true;



                    chkHighRev.Visible = true;
                    chkBeepHighRev.Visible = true;
                    chkEnHighRev.Visible = true;
                    ntxtRpm.Visible = true;
                    label48.Visible = true;

                    chkTemperature.Visible = true;
                    chkBeepTemperature.Visible = true;
                    chkEnTemperature.Visible = true;
                    ntxtTemperature.Visible = true;
                    label43.Visible = true;

                    chkRapidAccelerate.Visible = true;
                    chkBeepRapidAccelerate.Visible = true;
                    chkEnRapidAccelerate.Visible = true;
                    ntxtRapidAccelerate.Visible = true;
                    label44.Visible = true;

                    chkRapidSlow.Visible = true;
                    chkBeepRapidSlow.Visible = true;
                    chkEnRapidSlow.Visible = true;
                    ntxtRapidSlow.Visible = true;
                    label45.Visible = true;

                    chkIlleagalPark.Visible = true;
                    chkBeepIlleagalPark.Visible = true;
                    chkEnIlleagalPark.Visible = true;
                    ntxtMinute.Visible = true;
                    label46.Visible = true;

                    chkTailGas.Visible = true;
                    chkBeepTailGas.Visible = true;
                    chkEnTailGas.Visible = true;

                    chkChangeRoad.Visible = true;
                    chkBeepChangeRoad.Visible = true;
                    chkEnChangeRoad.Visible = true;
                    ntxtChangeRoad.Visible = true;
                    label82.Visible = true;

                    chkTurn.Visible = true;
                    chkBeepTurn.Visible = true;
                    chkEnTurn.Visible = true;
                    ntxtTurn.Visible = true;
                    label27.Visible = true;

                    chkConditionSwitch.Visible = true;
                    chkConditionEnable.Visible = true;

                    chkConditionInterval.Visible = true;
                    ntxtConditionInterval.Visible = true;
                    label16.Visible = true;
                    label18.Visible = true;

                    chkConditionNumber.Visible = true;
                    ntxtConditionNumber.Visible = true;
                    label19.Visible = true;

                    chkConditionType.Visible = true;
                    chkGatherConditionType.Visible = true;
                    listOriginalCondition.Visible = true;
                    listChosenCondition.Visible = true;
                    btnAdd.Visible = true;
                    btnDelete.Visible = true;

                    chkFuel.Visible = true;
                    ntxtFuel.Visible = true;
                    label28.Visible = true;

                    chkDisplacement.Visible = true;
                    ntxtDisplacement.Visible = true;
                    label30.Visible = true;

                    chkFuelType.Visible = true;
                    cobFuelType.Visible = true;

                    chkCarNumber.Visible = true;
                    txtCarNumber.Visible = true;

                    chkDelayInterval.Visible = true;
                    ntxtDelayInterval.Visible = true;
                    label31.Visible = true;
                    label34.Visible = true;

                    chkVinCode.Visible = true;
                    txtVinCode.Visible = true;

                    chkFailure.Visible = true;
                    listFailure.Visible = true;
                    label50.Visible = true;
                    btnClearFailureCode.Visible = true;

                    itemIDD216G.Checked = false;
                    itemSolriZo.Checked = true;
                    itemIDD213T.Checked = false;
                    break;
                // This model hides every feature row that the other two model cases show.
                case "IDD-213T":
                    chkEmergency.Visible = false;
                    chkBeepEmergency.Visible = false;
                    chkEnEmergency.Visible = false;
                    chkOBDPowerOff.Visible = false;
                    chkBeepOBDPowerOff.Visible = false;
                    chkEnOBDPowerOff.Visible = false;

                    chkHighRev.Visible = false;
                    chkBeepHighRev.Visible = false;
                    chkEnHighRev.Visible = false;
                    ntxtRpm.Visible = false;
                    label48.Visible = false;

                    chkTemperature.Visible = false;
                    chkBeepTemperature.Visible = false;
                    chkEnTemperature.Visible = false;
                    ntxtTemperature.Visible = false;
                    label43.Visible = false;

                    chkRapidAccelerate.Visible = false;
                    chkBeepRapidAccelerate.Visible = false;
                    chkEnRapidAccelerate.Visible = false;
                    ntxtRapidAccelerate.Visible = false;
                    label44.Visible = false;

                    chkRapidSlow.Visible = false;
                    chkBeepRapidSlow.Visible = false;
                    chkEnRapidSlow.Visible = false;
                    ntxtRapidSlow.Visible = false;
                    label45.Visible = false;

                    chkIlleagalPark.Visible = false;
                    chkBeepIlleagalPark.Visible = false;
                    chkEnIlleagalPark.Visible = false;
                    ntxtMinute.Visible = false;
                    label46.Visible = false;

                    chkTailGas.Visible = false;
                    chkBeepTailGas.Visible = false;
                    chkEnTailGas.Visible = false;

                    chkChangeRoad.Visible = false;
                    chkBeepChangeRoad.Visible = false;
                    chkEnChangeRoad.Visible = false;
                    ntxtChangeRoad.Visible = false;
                    label82.Visible = false;

                    chkTurn.Visible = false;
                    chkBeepTurn.Visible = false;
                    chkEnTurn.Visible = false;
                    ntxtTurn.Visible = false;
                    label27.Visible = false;

                    chkConditionSwitch.Visible = false;
                    chkConditionEnable.Visible = false;

                    chkConditionInterval.Visible = false;
                    ntxtConditionInterval.Visible = false;
                    label16.Visible = false;
                    label18.Visible = false;

                    chkConditionNumber.Visible = false;
                    ntxtConditionNumber.Visible = false;
                    label19.Visible = false;

                    chkConditionType.Visible = false;
                    chkGatherConditionType.Visible = false;
                    listOriginalCondition.Visible = false;
                    listChosenCondition.Visible = false;
                    btnAdd.Visible = false;
                    btnDelete.Visible = false;

                    chkFuel.Visible = false;
                    ntxtFuel.Visible = false;
                    label28.Visible = false;

                    chkDisplacement.Visible = false;
                    ntxtDisplacement.Visible = false;
                    label30.Visible = false;

                    chkFuelType.Visible = false;
                    cobFuelType.Visible = false;

                    chkCarNumber.Visible = false;
                    txtCarNumber.Visible = false;

                    chkDelayInterval.Visible = false;
                    ntxtDelayInterval.Visible = false;
                    label31.Visible = false;
                    label34.Visible = false;

                    chkVinCode.Visible = false;
                    txtVinCode.Visible = false;

                    chkFailure.Visible = false;
                    listFailure.Visible = false;
                    label50.Visible = false;
                    btnClearFailureCode.Visible = false;

                    itemIDD216G.Checked = false;
                    itemSolriZo.Checked = false;
                    itemIDD213T.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uncheck the menu item of the bar being closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dotNetBar_BarClosing(object sender, BarClosingEventArgs e)
        {
            // Closing a bar with its own close button unchecks the matching menu item, so the next
            // menu click sees it unchecked and shows the bar again. Note that the bar named
            // "ConfigurationBar" is tied to subBtnCommandBar.
            Bar tBar = sender as Bar;
            switch (tBar.Name)
            {
                case "MainControlBar":
                    subBtnControlBar.Checked = false;
                    break;
                case "ConfigurationBar":
                    subBtnCommandBar.Checked = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// form close event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Close serial port
            if (GlobalVar.SSCom.Opened)
            {
                // The port is closed before anything is saved, so it is released even if a later
                // ini write fails.
                GlobalVar.SSCom.Close();
            }

            //Record the serial port  port number and baud rate
            MyFile.WriteIniData("CommSetting", "ComPort", "COM" + GlobalVar.SSCom.PortNum.ToString(), System.Environment.CurrentDirectory + @"//New OBD Smart PCTool.ini");
            // Just above, the port is saved as "COM" plus PortNum, the same shape the combo items
            // have, so Substring(3) can parse it back. The baud rate is saved as decimal text. The
            // file path is built from Environment.CurrentDirectory, so the ini file goes wherever
            // the working directory points when the program closes.
            MyFile.WriteIniData("CommSetting", "BaudRate", GlobalVar.SSCom.BaudRate.ToString(), System.Environment.CurrentDirectory + @"//New OBD Smart PCTool.ini");

            //Record the language type
            if (itemChinese.Checked)
            {
                // The language is stored as one of two fixed strings: "Simplified Chinese" if the
                // Chinese item is checked, and "English" otherwise.
                MyFile.WriteIniData("CommSetting", "Language", "Simplified Chinese", System.Environment.CurrentDirectory + @"//New OBD Smart PCTool.ini");
            }
            else
            {
                MyFile.WriteIniData("CommSetting", "Language", "English", System.Environment.CurrentDirectory + @"//New OBD Smart PCTool.ini");
            }

            //Record the product model
            if (itemIDD216G.Checked)
            {
                // The model value is written only for a checked model item. If none of the three
                // is checked, no ProductModel entry is written on this close.
                MyFile.WriteIniData("CommSetting", "ProductModel", "IDD216G", System.Environment.CurrentDirectory + @"//New OBD Smart PCTool.ini");
            }
            else if (itemSolriZo.Checked)
            {
                MyFile.WriteIniData("CommSetting", "ProductModel", "SolriZo", System.Environment.CurrentDirectory + @"//New OBD Smart PCTool.ini");
            }
            else if (itemIDD213T.Checked)
            {
                MyFile.WriteIniData("CommSetting", "ProductModel", "IDD213T", System.Environment.CurrentDirectory + @"//New OBD Smart PCTool.ini");
            }
        }

        /// <summary>
        /// Show the result of a parameter response in the status bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateParameterNote(object sender, UpdateParameterEventArgs e)
        {
            // e.Cmd is a four-character command code, and e.Data is the reply as hex text.
            // Substring(4, 2) takes characters 4 and 5, which is the third byte. Data shorter than
            // six characters throws and is swallowed by the empty catch, which leaves the status
            // bar unchanged.
            try
            {
                int nSuccess;
                int nError;
                switch (e.Cmd)
                {
                    case "a001":
                        // For "a001", a status byte of zero means success and leaves lbReady as it
                        // was. Any other value is shown after the failure text; for example, Data
                        // "a00103" gives the failure text followed by "3".
                        if (Coder.ConvertHexToInt(e.Data.Substring(4, 2), false) != 0)
                        {
                            lbReady.Text = Language.Content_SetupFailed + Coder.ConvertHexToInt(e.Data.Substring(4, 2), false).ToString();
                        }
                        break;
                    case "a002":
                        // AnalyseReadParameterResponse counts how many parameters were read and
                        // how many failed, and both counts are shown in the status bar separated
                        // by ";".
                        AnalyseReadParameterResponse(e.Data, out nSuccess, out nError);
                        lbReady.Text = Language.Content_ReadSuccessfully + nSuccess.ToString() + ";" + Language.Content_Error + nError.ToString();
                        break;
                    case "b002":
                        // Here the sense is the reverse of "a001": a status byte of "00" means the
                        // DTC clearance failed, and any other value means it was done.
                        if (e.Data.Substring(4, 2) == "00")
                        {
                            lbReady.Text = Language.Content_DTCClearanceFailed;
                        }
                        else
                        {
                            lbReady.Text = Language.Content_DTCClearanceDone;
                        }
                        break;
                    case "b003":
                        // The restore-factory reply uses the same rule as the DTC reply: "00" is
                        // failure and anything else is success.
                        if (e.Data.Substring(4, 2) == "00")
                        {
                            lbReady.Text = Language.Content_RestoreFactorySettingFailed;
                        }
                        else
                        {
                            lbReady.Text = Language.Content_RestoreFactorySettingDone;
                        }
                        break;
                    case "d001":
                    case "d002":
                        // Both upgrade replies go to UpgradePackage along with the file name held
                        // in GlobalVar.strFileName, so that field must be set before an upgrade
                        // starts.
                        UpgradePackage(GlobalVar.strFileName, e);
                        break;
                    default:
                        break;
                }
            }
            catch
            {

            }
        }

        #endregion Event process function

        #region Serial port control event and its processing events

        /// <summary>
        /// Port state change processing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ComStateChange(object sender, ComStateChangeEventArgs e)
        {
            // While the port is open, the port and baud combos are disabled so their values cannot
            // change under an open connection, and the open item shows the close caption. When the
            // port closes, the combos are enabled again and SetToolBar(false) restores the open
            // caption.
            if (e.Open)//port open
            {
                cbComport.Enabled = false;//cannot change port anymore
                cbBaudrate.Enabled = false;//cannot change baud rate anymore

                try
                {
                    itemOpen.Checked = true;
                    itemOpen.Text = Language.Menu_Close;
                }
                catch
                {
                }
            }
            else
            {
                cbComport.Enabled = true;
                cbBaudrate.Enabled = true;

                try
                {
                    SetToolBar(false);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// A callback method to update the serial port open button's state
        /// </summary>
        /// <param name="bOpen"></param>
        private void SetToolBar(bool bOpen)
        {
            try
            {
                // When called from a non-UI thread, the method calls itself again through Invoke
                // with the same argument. Invoke waits until the UI thread has run that call,
                // where InvokeRequired is false and the else branch updates the item.
                if (this.InvokeRequired)
                {
                    SetToolBarCallback d = new SetToolBarCallback(SetToolBar);
                    this.Invoke(d, new object[] { bOpen });
                }
                else
                {
                    // Checked follows bOpen, while the text is always set to the open caption.
                    itemOpen.Checked = bOpen;
                    itemOpen.Text = Language.Menu_Open;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// The port to send data processing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ComSendData(object sender, DataSendEventArgs e)
        {
            //The count
            if (Convert.ToInt32(lbSend.Text.Substring(5)) >= int.MaxValue || Convert.ToInt32(lbSend.Text.Substring(5)) <= 0)
            {
                // Substring(5) strips "Send:" so the rest can be parsed as the running byte count.
                // A parsed value of zero or less resets the label to "Send:0" before adding.
                lbSend.Text = "Send:0";
            }
            // For example, "Send:120" with e.Len of 8 becomes "Send:128".
            lbSend.Text = "Send:" + (Convert.ToInt32(lbSend.Text.Substring(5)) + e.Len).ToString();
            //Send
            txtSend.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + e.Send + "\r\n");

            // GetScrollRange fills the shared min and max fields, and endPos is max minus the
            // box's client height, which is the position that puts the last line at the bottom.
            GetScrollRange(txtSend.Handle, SB_VERT, out min, out max);//get the range of the scroll bar
            endPos = max - txtSend.ClientRectangle.Height;//calculate the distance

            SetScrollPos(txtSend.Handle, SB_VERT, endPos, true);//set the scroll bar position
            // The WM_VSCROLL wParam carries SB_THUMBPOSITION in the low word and the position in
            // the high word, so multiplying endPos by 65536 shifts it into the upper 16 bits. For
            // example, endPos 300 gives 300 × 65536 + SB_THUMBPOSITION.
            PostMessage(txtSend.Handle, WM_VSCROLL, SB_THUMBPOSITION + 65536 * endPos, 0);//scroll-up
        }

        /// <summary>
        /// The port to receive data processing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ComRecvData(object sender, DataReceivedEventArgs e)
        {
            // The order of steps is count, ASCII view, hex view, then protocol analysis. Each Set
            // method moves itself to the UI thread, and any exception in this chain is swallowed,
            // so the rest of that chunk is skipped.
            try
            {
                //Display the receive byte number
                SetLbReceiveText(e.Data.Length);

                //ASCII
                SetASCIIText(Coder.ConvertBytesToString(e.Data, false));

                //HEX
                SetHEXText(Coder.ConvertBytesToHex(e.Data, false));

                // The bytes are converted to hex a second time for ResultData, which splits the
                // text into an array of command strings. Empty entries in that array are skipped
                // by CallProtocolAnalysePackage.
                string[] cmdData = ProtocolAnalyse.ResultData(Coder.ConvertBytesToHex(e.Data, false));


                for (int i = 0; i < cmdData.Length; i++)
                {
                    CallProtocolAnalysePackage(cmdData[i]);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// This runs GlobalVar.pAnalyse.AnalyseProtocolPackage on the UI thread. Because Invoke
        /// waits for each call to finish, the receive loop hands packets over one by one in arrival
        /// order.
        /// </summary>
        private void CallProtocolAnalysePackage(string text)
        {
            if (text == "")
            {
                return;
            }

            try
            {
                if (this.InvokeRequired)
                {
                    // To the UI thread
                    CallProtocolAnalysePackageCallback d = new CallProtocolAnalysePackageCallback(CallProtocolAnalysePackage);
                    this.Invoke(d, new object[] { text });
                }
                else
                {
                    GlobalVar.pAnalyse.AnalyseProtocolPackage(text);

                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// A callback method to update ASCII display data
        /// </summary>
        /// <param name="text"></param>
        private void SetASCIIText(string text)
        {
            // Empty text returns before any cross-thread call is made.
            if (text == "")
            {
                return;
            }
            try
            {
                //Delegate
                if (this.InvokeRequired)
                {
                    // To the UI thread
                    SetASCIITextCallback d = new SetASCIITextCallback(SetASCIIText);
                    // The call is repeated on the UI thread with the same text, and there
                    // InvokeRequired is false.
                    this.Invoke(d, new object[] { text });
                }
                else
                {
                    //Non-pagination results showed
                    txtASCII.AppendText(text);


                    // This uses the same scroll-to-bottom steps as ComSendData, with the shared
                    // min, max and endPos fields. It is safe for them to be shared here because
                    // this branch runs only on the UI thread.
                    GetScrollRange(txtASCII.Handle, SB_VERT, out min, out max);//get the range of the scroll bar
                    endPos = max - txtASCII.ClientRectangle.Height;//calculate the distance

                    SetScrollPos(txtASCII.Handle, SB_VERT, endPos, true);//set the scroll bar position
                    PostMessage(txtASCII.Handle, WM_VSCROLL, SB_THUMBPOSITION + 65536 * endPos, 0);//scroll-up
                }

                

            }
            catch
            {

            }
        }

        /// <summary>
        /// A callback method to update HEX display data
        /// </summary>
        /// <param name="text"></param>
        private void SetHEXText(string text)
        {
            // Empty text returns early, so an empty hex conversion neither appends nor scrolls.
            if (text == "")
            {
                return;
            }
            try
            {
                if (this.InvokeRequired)
                {
                    //Delegate
                    SetHEXTextCallback d = new SetHEXTextCallback(SetHEXText);
                    this.Invoke(d, new object[] { text });
                }
                else
                {
                    //Non-pagination results showed
                    txtHEX.AppendText(text);

                    // This scrolls txtHEX to its last line the same way the ASCII box is scrolled.
                    GetScrollRange(txtHEX.Handle, SB_VERT, out min, out max);//get the range of the scroll bar
                    endPos = max - txtHEX.ClientRectangle.Height;//calculate the distance

                    SetScrollPos(txtHEX.Handle, SB_VERT, endPos, true);//set the scroll bar position
                    PostMessage(txtHEX.Handle, WM_VSCROLL, SB_THUMBPOSITION + 65536 * endPos, 0);//scroll-up
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// A callback method to update the received byte display
        /// </summary>
        /// <param name="nLen"></param>
        private void SetLbReceiveText(int nLen)
        {
            // A zero-length chunk returns early and never reaches the counter.
            if (nLen == 0)
            {
                return;
            }
            try
            {
                if (this.InvokeRequired)
                {

                    //Delegate
                    SetLbReceiveCallback d = new SetLbReceiveCallback(SetLbReceiveText);
                    this.Invoke(d, new object[] { nLen });
                }
                else
                {
                    //The count
                    if (Convert.ToInt32(lbReceive.Text.Substring(8)) >= int.MaxValue || Convert.ToInt32(lbReceive.Text.Substring(8)) <= 0)
                    {
                        // Substring(8) strips "Receive:". When the parsed count is zero or less,
                        // the counter restarts at zero and the hex box is cleared, but the ASCII
                        // box is left as it is.
                        lbReceive.Text = "Receive:0";
                        txtHEX.Text = string.Empty;
                    }
                    // For example, "Receive:40" with nLen of 12 becomes "Receive:52".
                    lbReceive.Text = "Receive:" + (Convert.ToInt32(lbReceive.Text.Substring(8)) + nLen).ToString();
                }
            }
            catch
            {

            }
        }
        #endregion Serial port control event and its processing events
    }
}
