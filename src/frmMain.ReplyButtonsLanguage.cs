/*
 * Turns device replies into form state and sends commands or firmware upgrade requests over the
 * shared serial link in GlobalVar.SSCom. A read-parameter reply is a hex string with a fixed
 * header followed by ID/length/payload records; each record's ID picks a ProtocolAnalyse decoder
 * whose outputs are written straight into the matching controls. The command handlers build a hex
 * string with ProtocolConstruct, convert it with Coder.ConvertHexToBytes and write it only while
 * the port is open, otherwise doing nothing. UILanguage refills captions and combo box items, and
 * the item order it sets defines the indices that the reply parser later selects.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DotNetBarPro
{
	public partial class frmMain : Office2007Form
	{
		private delegate void SetLbComStateCallback(string text);
		private delegate void SetLbReceiveCallback(int nLen);
		private delegate void SetToolBarCallback(bool bOpen);
		private delegate void SetHEXTextCallback(string text);
		private delegate void SetASCIITextCallback(string text);
		private delegate void CallProtocolAnalysePackageCallback(string text);
		/// <summary>
		/// Works on hex text, two characters per byte. The header is the command at 0–3, the
		/// version at 4–5 and the status at 6–7. The count at 8–9 is returned in nFail, followed by
		/// that many 2-byte list entries. Next come the nSuccess count and then the records. For
		/// example, with a count of 02 at 8–9, the list takes characters 10–17, nSuccess is read
		/// from 18–19 and records start at 20. A record that is cut short makes Substring throw
		/// partway through, after earlier records have already updated the form.
		/// </summary>
		private void AnalyseReadParameterResponse(string strData, out int nSuccess, out int nFail)
		{
			int nPos = 0;
			nSuccess = 0;
			nFail = 0;
			string strCommand = strData.Substring(0, 4);
			string protocolVersion = strData.Substring(4, 2);
			string status = strData.Substring(6, 2);
			nFail = Coder.ConvertHexToInt(strData.Substring(8, 2), false);
			// Each list entry is two bytes, so four hex characters per entry; hence the nFail * 4
			// used to skip past the list below.
			string strListIndex = strData.Substring(10, nFail * 2 * 2);
			nSuccess = Coder.ConvertHexToInt(strData.Substring(10 + nFail * 4, 2), false);
			// From here strData holds only the records, so every nPos offset is relative to the
			// first record.
			strData = strData.Substring(10 + nFail * 4 + 2);
			while (nPos < strData.Length)
			{
				// The two ID bytes are swapped so the comparisons below read high byte first; wire
				// text "0110" becomes "1001". The comparisons use lower-case letters ("100a",
				// "1f01"), so an ID received in upper-case hex matches no branch.
				string strId = strData.Substring(nPos + 2, 2) + strData.Substring(nPos, 2);
				string strLength = strData.Substring(nPos + 4, 4);
				// Length is a byte count; the payload spans twice as many hex characters.
				int nLength = Coder.ConvertHexToInt(strLength, true);
				string strPara = strData.Substring(nPos + 8, nLength * 2);
				// Skips the 8 header characters (4 ID, 4 length) plus the payload. An ID with no
				// branch below is still stepped over, so the records after it are parsed normally.
				nPos = nPos + 8 + nLength * 2;
				// Shared out-parameters reused by every branch; each branch reads only what its
				// decoder has just set.
				bool bEnable;
				bool bBeep;
				int nValue;
				if (strId == "1001")
				{
					ProtocolAnalyse.AnalyseAckOverSpeed(strPara, out bEnable, out bBeep, out nValue);
					chkEnOverspeed.Checked = bEnable;
					chkBeepOverspeed.Checked = bBeep;
					ntxtSpeedThreshold.Text = nValue.ToString();
				}
				else if (strId == "1002")
				{
					float fValue;
					ProtocolAnalyse.AnalyseAckLowVoltage(strPara, out bEnable, out bBeep, out fValue);
					chkEnLowVoltage.Checked = bEnable;
					chkBeepLowVoltage.Checked = bBeep;
					ntxtVoltage.Text = fValue.ToString();
				}
				else if (strId == "1003")
				{
					ProtocolAnalyse.AnalyseAckTemperature(strPara, out bEnable, out bBeep, out nValue);
					chkEnTemperature.Checked = bEnable;
					chkBeepTemperature.Checked = bBeep;
					ntxtTemperature.Text = nValue.ToString();
				}
				else if (strId == "1004")
				{
					float fValue;
					ProtocolAnalyse.AnalyseAckRapidSpeedup(strPara, out bEnable, out bBeep, out fValue);
					chkEnRapidAccelerate.Checked = bEnable;
					chkBeepRapidAccelerate.Checked = bBeep;
					ntxtRapidAccelerate.Text = fValue.ToString();
				}
				else if (strId == "1005")
				{
					float fValue;
					ProtocolAnalyse.AnalyseAckRapidSpeeddown(strPara, out bEnable, out bBeep, out fValue);
					chkEnRapidSlow.Checked = bEnable;
					chkBeepRapidSlow.Checked = bBeep;
					ntxtRapidSlow.Text = fValue.ToString();
				}
				else if (strId == "1006")
				{
					ProtocolAnalyse.AnalyseAckParkNoDie(strPara, out bEnable, out bBeep, out nValue);
					chkEnIlleagalPark.Checked = bEnable;
					chkBeepIlleagalPark.Checked = bBeep;
					ntxtMinute.Text = nValue.ToString();
				}
				else if (strId == "1007")
				{
					// Only the enable and beep flags are shown for this alarm; the decoded number
					// is not written to any control. The same holds for IDs 1009, 100a, 100e,
					// 1010, 1011 and 1015.
					ProtocolAnalyse.AnalyseAckTow(strPara, out bEnable, out bBeep, out nValue);
					chkEnTowing.Checked = bEnable;
					chkBeepTowing.Checked = bBeep;
				}
				else if (strId == "1008")
				{
					ProtocolAnalyse.AnalyseAckRPM(strPara, out bEnable, out bBeep, out nValue);
					chkEnHighRev.Checked = bEnable;
					chkBeepHighRev.Checked = bBeep;
					ntxtRpm.Text = nValue.ToString();
				}
				else if (strId == "1009")
				{
					ProtocolAnalyse.AnalyseAckPowerOn(strPara, out bEnable, out bBeep, out nValue);
					chkEnPowerOn.Checked = bEnable;
					chkBeepPowerOn.Checked = bBeep;
				}
				else if (strId == "100a")
				{
					ProtocolAnalyse.AnalyseAckTailGas(strPara, out bEnable, out bBeep, out nValue);
					chkEnTailGas.Checked = bEnable;
					chkBeepTailGas.Checked = bBeep;
				}
				else if (strId == "100b")
				{
					float fValue;
					ProtocolAnalyse.AnalyseAckChangeRoad(strPara, out bEnable, out bBeep, out fValue);
					chkEnChangeRoad.Checked = bEnable;
					chkBeepChangeRoad.Checked = bBeep;
					ntxtChangeRoad.Text = fValue.ToString();
				}
				else if (strId == "100c")
				{
					float fValue;
					ProtocolAnalyse.AnalyseAckTurn(strPara, out bEnable, out bBeep, out fValue);
					chkEnTurn.Checked = bEnable;
					chkBeepTurn.Checked = bBeep;
					ntxtTurn.Text = fValue.ToString();
				}
				else if (strId == "100d")
				{
					ProtocolAnalyse.AnalyseAckTiredDrive(strPara, out bEnable, out bBeep, out nValue);
					chkEnTiredDriving.Checked = bEnable;
					chkBeepTiredDriving.Checked = bBeep;
					ntxtTiredDriving.Text = nValue.ToString();
				}
				else if (strId == "100e")
				{
					ProtocolAnalyse.AnalyseAckPowerOff(strPara, out bEnable, out bBeep, out nValue);
					chkEnPowerOff.Checked = bEnable;
					chkBeepPowerOff.Checked = bBeep;
				}
				else if (strId == "100f")
				{
					RegionPara[] regions;
					ProtocolAnalyse.AnalyseAckRegion(strPara, out bBeep, out regions);
					chkBeepRegion.Checked = bBeep;
					// Each region is stored at the rpInfo slot given by its own nSequence, not by
					// its position in the reply. nSequence must therefore be a valid rpInfo index,
					// and slots not named in the reply keep their earlier values.
					for (int i = 0; i < regions.Length; i++)
					{
						int nSequence = regions[i].nSequence;
						this.rpInfo[nSequence].nSequence = regions[i].nSequence;
						this.rpInfo[nSequence].nEnable = regions[i].nEnable;
						this.rpInfo[nSequence].nFlag = regions[i].nFlag;
						this.rpInfo[nSequence].nLeftLat = regions[i].nLeftLat;
						this.rpInfo[nSequence].nLeftLong = regions[i].nLeftLong;
						this.rpInfo[nSequence].nRightLat = regions[i].nRightLat;
						this.rpInfo[nSequence].nRightLong = regions[i].nRightLong;
					}
					// Resetting the selection to the first region makes the region controls show
					// the refreshed data, also when the first region was already selected.
					this.cobRegionID.SelectedIndex = 0;
					this.cobRegionID_SelectedIndexChanged(this.cobRegionID, EventArgs.Empty);
				}
				else if (strId == "1010")
				{
					ProtocolAnalyse.AnalyseAckEmergency(strPara, out bEnable, out bBeep, out nValue);
					chkEnEmergency.Checked = bEnable;
					chkBeepEmergency.Checked = bBeep;
				}
				else if (strId == "1011")
				{
					ProtocolAnalyse.AnalyseAckCollision(strPara, out bEnable, out bBeep, out nValue);
					chkEnCollision.Checked = bEnable;
					chkBeepCollision.Checked = bBeep;
				}
				else if (strId == "1015")
				{
					ProtocolAnalyse.AnalyseAckOBDPowerOff(strPara, out bEnable, out bBeep, out nValue);
					chkEnOBDPowerOff.Checked = bEnable;
					chkBeepOBDPowerOff.Checked = bBeep;
				}
				else if (strId == "1101")
				{
					ProtocolAnalyse.AnalyseAckGPSSwitch(strPara, out bEnable);
					chkGPSEnable.Checked = bEnable;
				}
				else if (strId == "1102")
				{
					ProtocolAnalyse.AnalyseAckGPSInterval(strPara, out nValue);
					ntxtGPSInterval.Text = nValue.ToString();
				}
				else if (strId == "1103")
				{
					ProtocolAnalyse.AnalyseAckGPSNumber(strPara, out nValue);
					ntxtGPSNumber.Text = nValue.ToString();
				}
				else if (strId == "1201")
				{
					ProtocolAnalyse.AnalyseAckConditionSwitch(strPara, out bEnable);
					chkConditionEnable.Checked = bEnable;
				}
				else if (strId == "1202")
				{
					ProtocolAnalyse.AnalyseAckConditionInterval(strPara, out nValue);
					ntxtConditionInterval.Text = nValue.ToString();
				}
				else if (strId == "1203")
				{
					ProtocolAnalyse.AnalyseAckConditionNumber(strPara, out nValue);
					ntxtConditionNumber.Text = nValue.ToString();
				}
				else if (strId == "1204")
				{
					string[] items;
					ProtocolAnalyse.AnalyseAckConditionType(strPara, out items);
					// The chosen-condition list is replaced outright by the device's list rather
					// than merged with what the user had picked.
					this.listChosenCondition.Items.Clear();
					for (int j = 0; j < items.Length; j++)
					{
						this.listChosenCondition.Items.Add(items[j]);
					}
				}
				else if (strId == "1301")
				{
					ProtocolAnalyse.AnalyseAckGSensorSwitch(strPara, out bEnable);
					chkGSensorEnable.Checked = bEnable;
				}
				else if (strId == "1302")
				{
					ProtocolAnalyse.AnalyseAckGSensorInterval(strPara, out nValue);
					ntxtGSensorInterval.Text = nValue.ToString();
				}
				else if (strId == "1303")
				{
					ProtocolAnalyse.AnalyseAckGSensorNumber(strPara, out nValue);
					ntxtGSensorNumber.Text = nValue.ToString();
				}
				else if (strId == "1401")
				{
					ProtocolAnalyse.AnalyseAckPowerSave(strPara, out nValue);
					// The value is used directly as an item index. UILanguage fills cobPowerSave
					// with three items, so only 0–2 are accepted, and any other value makes the
					// assignment throw.
					cobPowerSave.SelectedIndex = nValue;
				}
				else if (strId == "1501")
				{
					double dFuel;
					ProtocolAnalyse.AnalyseAckFuel(strPara, out dFuel);
					// Shown with exactly two decimals, so 12.345 is displayed as 12.35.
					ntxtFuel.Text = dFuel.ToString("0.00");
				}
				else if (strId == "1502")
				{
					uint nMileage;
					ProtocolAnalyse.AnalyseAckMileage(strPara, out nMileage);
					ntxtMileage.Text = nMileage.ToString();
				}
				else if (strId == "1601")
				{
					float fValue;
					ProtocolAnalyse.AnalyseAckDisplacement(strPara, out fValue);
					ntxtDisplacement.Text = fValue.ToString();
				}
				else if (strId == "1602")
				{
					ProtocolAnalyse.AnalyseAckFuelType(strPara, out nValue);
					cobFuelType.SelectedIndex = nValue;
				}
				else if (strId == "1701")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckCarNumber(strPara, out strValue);
					txtCarNumber.Text = strValue;
				}
				else if (strId == "1702")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckDeviceID(strPara, out strValue);
					txtDeviceID.Text = strValue;
				}
				else if (strId == "1801")
				{
					ProtocolAnalyse.AnalyseAckSendSMS(strPara, out bEnable);
					chkSendSMEnable.Checked = bEnable;
				}
				else if (strId == "1802")
				{
					UserPhone[] phones;
					ProtocolAnalyse.AnalyseAckPhoneBook(strPara, out phones);
					for (int k = 0; k < phones.Length; k++)
					{
						// Sequences 0–4 map to phone rows 1–5, and any other sequence is ignored.
						// A row missing from the reply is not unchecked or cleared; it keeps
						// whatever it showed before.
						switch (phones[k].nSequence)
						{
						case 0:
							chkPhone1.Checked = true;
							txtPhone1.Text = phones[k].strPhoneCode;
							// nMode indexes the four usage items UILanguage adds, from standby to
							// call-awake, so it must be 0–3.
							cobUsage1.SelectedIndex = phones[k].nMode;
							break;
						case 1:
							chkPhone2.Checked = true;
							txtPhone2.Text = phones[k].strPhoneCode;
							cobUsage2.SelectedIndex = phones[k].nMode;
							break;
						case 2:
							chkPhone3.Checked = true;
							txtPhone3.Text = phones[k].strPhoneCode;
							cobUsage3.SelectedIndex = phones[k].nMode;
							break;
						case 3:
							chkPhone4.Checked = true;
							txtPhone4.Text = phones[k].strPhoneCode;
							cobUsage4.SelectedIndex = phones[k].nMode;
							break;
						case 4:
							chkPhone5.Checked = true;
							txtPhone5.Text = phones[k].strPhoneCode;
							cobUsage5.SelectedIndex = phones[k].nMode;
							break;
						}
					}
				}
				else if (strId == "1901")
				{
					DateTime utcTime;
					ProtocolAnalyse.AnalyseAckUTCTime(strPara, out utcTime);
					// DateTimePicker.Value throws when the decoded time lies outside the picker's
					// MinDate/MaxDate range.
					this.dtpUTCTime.Value = utcTime;
				}
				else if (strId == "1a01")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckSMSPassword(strPara, out strValue);
					txtSMSPassword.Text = strValue;
				}
				else if (strId == "1b01")
				{
					ProtocolAnalyse.AnalyseAckLanguage(strPara, out nValue);
					// cobLanguage holds two items after UILanguage (Chinese, English), so only 0
					// or 1 is accepted.
					cobLanguage.SelectedIndex = nValue;
				}
				else if (strId == "1c01")
				{
					ProtocolAnalyse.AnalyseAckSystemVoice(strPara, out bBeep);
					chkEnSystemVoice.Checked = bBeep;
				}
				else if (strId == "1d01")
				{
					ProtocolAnalyse.AnalyseAckDelayInterval(strPara, out nValue);
					ntxtDelayInterval.Text = nValue.ToString();
				}
				else if (strId == "1e01")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckSMCNumber(strPara, out strValue);
					txtSMCNumber.Text = strValue;
				}
				else if (strId == "1f01")
				{
					ProtocolAnalyse.AnalyseAckDialMode(strPara, out nValue);
					// cobDialMode holds IP mode at 0 and domain mode at 1.
					cobDialMode.SelectedIndex = nValue;
				}
				else if (strId == "1f02")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckDomain(strPara, out strValue);
					txtDomain.Text = strValue;
				}
				else if (strId == "1f03")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckIP(strPara, out strValue);
					txtIP.Text = strValue;
				}
				else if (strId == "1f04")
				{
					ProtocolAnalyse.AnalyseAckPort(strPara, out nValue);
					ntxtPort.Text = nValue.ToString();
				}
				else if (strId == "1f05")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckAPN(strPara, out strValue);
					txtAPN.Text = strValue;
				}
				else if (strId == "1f06")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckUser(strPara, out strValue);
					txtUser.Text = strValue;
				}
				else if (strId == "1f07")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckPassword(strPara, out strValue);
					txtPassword.Text = strValue;
				}
				else if (strId == "2001")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckVINCode(strPara, out strValue);
					txtVinCode.Text = strValue;
				}
				else if (strId == "2101")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckAGPSIP(strPara, out strValue);
					txtAGPSIP.Text = strValue;
				}
				else if (strId == "2102")
				{
					ProtocolAnalyse.AnalyseAckAGPSPort(strPara, out nValue);
					ntxtAGPSPort.Text = nValue.ToString();
				}
				else if (strId == "2201")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckSoftVersion(strPara, out strValue);
					this.txtSoftVersion.Text = strValue;
				}
				else if (strId == "2202")
				{
					string strValue;
					ProtocolAnalyse.AnalyseAckHardVersion(strPara, out strValue);
					this.txtHardVersion.Text = strValue;
				}
				else if (strId == "2301")
				{
					string[] items;
					ProtocolAnalyse.AnalyseAckFailure(strPara, out items);
					this.listFailure.Items.Clear();
					for (int l = 0; l < items.Length; l++)
					{
						this.listFailure.Items.Add(items[l]);
					}
				}
				else if (strId == "2401")
				{
					string[] items;
					ProtocolAnalyse.AnalyseAckSupportConditionType(strPara, out items);
					this.listOriginalCondition.Items.Clear();
					for (int m = 0; m < items.Length; m++)
					{
						this.listOriginalCondition.Items.Add(items[m]);
					}
				}
			}
		}
		/// <summary>
		/// Offers only .bin files. Cancelling the dialog leaves both the text box and
		/// GlobalVar.strFileName unchanged.
		/// </summary>
		private void btnSelectFile_Click(object sender, EventArgs e)
		{
			this.openFileDialog.Filter = "Upgrade File(*.bin)|*.bin";
			this.openFileDialog.FilterIndex = 1;
			this.openFileDialog.RestoreDirectory = true;
			if (System.Windows.Forms.DialogResult.OK == this.openFileDialog.ShowDialog())
			{
				this.txtFileName.Text = this.openFileDialog.FileName;
				GlobalVar.strFileName = this.txtFileName.Text;
			}
		}
		/// <summary>
		/// Splits the file two ways. The pack count, using 512-byte packs, drives the progress bar.
		/// The block count, using 32768-byte blocks, gets one CRC16 per block, and these go into
		/// the upgrade request. For a 70000-byte file that gives 137 packs (136 full, last 368
		/// bytes) and 3 blocks (2 full, last 4464 bytes).
		/// </summary>
		private void btnUpgrade_Click(object sender, EventArgs e)
		{
			// The path is re-read from the text box, so a path typed by hand is used even if the
			// dialog was never opened.
			GlobalVar.strFileName = this.txtFileName.Text;
			if (!File.Exists(GlobalVar.strFileName))
			{
				System.Windows.Forms.MessageBox.Show(Language.Content_SelectExistFile, "New OBD Smart PCTool", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			FileInfo fileInfo = new FileInfo(GlobalVar.strFileName);
			FileStream fileStream = fileInfo.OpenRead();
			long nFileLength = fileInfo.Length;
			// Rounds up so a partial trailing pack still counts. An empty file gives 0 packs here
			// and 0 blocks below, so the request carries an empty CRC array.
			if (nFileLength % 512L > 0L)
			{
				GlobalVar.nTotalPackNumber = Convert.ToInt32(nFileLength / 512L + 1L);
			}
			else
			{
				GlobalVar.nTotalPackNumber = Convert.ToInt32(nFileLength / 512L);
			}
			// The progress bar counts packs, so its maximum must be set from this pack count
			// before any progress arrives.
			this.pbUpgrade.Maximum = GlobalVar.nTotalPackNumber;
			this.pbUpgrade.Value = 0;
			int nBlockCount;
			if (nFileLength % 32768L > 0L)
			{
				nBlockCount = Convert.ToInt32(nFileLength / 32768L + 1L);
			}
			else
			{
				nBlockCount = Convert.ToInt32(nFileLength / 32768L);
			}
			string[] blockCrcs = new string[nBlockCount];
			for (int i = 0; i < nBlockCount; i++)
			{
				// Blocks are read one after another from the same stream, so block i begins at i *
				// 32768. When the file reaches past that block's end it is read whole; otherwise
				// only the remainder is read.
				if (nFileLength >= 32768 * (i + 1))
				{
					byte[] fullBlock = new byte[32768];
					fileStream.Read(fullBlock, 0, 32768);
					blockCrcs[i] = GlobalVar.CRC16(fullBlock);
				}
				else
				{
					// The buffer is sized to the remainder, so the last CRC covers only real file
					// bytes, with no zero padding to 32768.
					byte[] lastBlock = new byte[nFileLength - i * 32768];
					fileStream.Read(lastBlock, 0, Convert.ToInt32(nFileLength - i * 32768));
					blockCrcs[i] = GlobalVar.CRC16(lastBlock);
				}
			}
			// The request is built before the port check, so with a closed port the file is still
			// read and hashed but nothing is sent and no message is shown.
			string strRequest = ProtocolConstruct.UpgradeRequest(GlobalVar.nTotalPackNumber, nBlockCount, blockCrcs);
			if (!GlobalVar.SSCom.Opened)
			{
				fileStream.Close();
				return;
			}
			// The request is hex text; it is converted to raw bytes just before writing.
			byte[] buffer = Coder.ConvertHexToBytes(strRequest);
			GlobalVar.SSCom.Write(buffer);
			fileStream.Close();
		}
		/// <summary>
		/// Sends whatever hex the user typed, with no framing added. Any exception from converting
		/// or writing is shown in a message box instead of being raised.
		/// </summary>
		private void btnSendHex_Click(object sender, EventArgs e)
		{
			try
			{
				string strHex = this.txtSendHex.Text;
				if (!GlobalVar.SSCom.Opened)
				{
					return;
				}
				byte[] buffer = Coder.ConvertHexToBytes(strHex);
				GlobalVar.SSCom.Write(buffer);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "New OBD Smart PCTool", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		private void btnClearFailureCode_Click(object sender, EventArgs e)
		{
			// Sent immediately on click, with no confirmation step; the same holds for restoring
			// defaults below.
			string strCommand = ProtocolConstruct.ClearFailureCode();
			if (!GlobalVar.SSCom.Opened)
			{
				return;
			}
			byte[] buffer = Coder.ConvertHexToBytes(strCommand);
			GlobalVar.SSCom.Write(buffer);
		}
		private void btnResumePara_Click(object sender, EventArgs e)
		{
			string strCommand = ProtocolConstruct.ResumeDefaultParameters();
			if (!GlobalVar.SSCom.Opened)
			{
				return;
			}
			byte[] buffer = Coder.ConvertHexToBytes(strCommand);
			GlobalVar.SSCom.Write(buffer);
		}
		/// <summary>
		/// Moves the selected item from the supported list to the chosen list. Afterwards the item
		/// just above the removed one is selected, or index 0 if the top item was removed. Taking
		/// index 0 from [A, B] leaves B selected. When the list becomes empty, setting index 0
		/// throws ArgumentOutOfRange, and the empty catch lets the move stand with nothing
		/// selected.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			int selectedIndex = this.listOriginalCondition.SelectedIndex;
			if (selectedIndex >= 0)
			{
				this.listChosenCondition.Items.Add(this.listOriginalCondition.SelectedItem);
				this.listOriginalCondition.Items.RemoveAt(selectedIndex);
				try
				{
					if (selectedIndex - 1 < 0)
					{
						this.listOriginalCondition.SelectedIndex = 0;
					}
					else
					{
						this.listOriginalCondition.SelectedIndex = selectedIndex - 1;
					}
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Mirror of btnAdd_Click that moves an item back from the chosen list to the supported
		/// list, with the same reselection rule and the same swallowed exception when the list
		/// empties.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			int selectedIndex = this.listChosenCondition.SelectedIndex;
			if (selectedIndex >= 0)
			{
				this.listOriginalCondition.Items.Add(this.listChosenCondition.SelectedItem);
				this.listChosenCondition.Items.RemoveAt(selectedIndex);
				try
				{
					if (selectedIndex - 1 < 0)
					{
						this.listChosenCondition.SelectedIndex = 0;
					}
					else
					{
						this.listChosenCondition.SelectedIndex = selectedIndex - 1;
					}
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Switches the tUTCTime timer on or off to match the synchronize checkbox.
		/// </summary>
		private void chkSynchronous_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkSynchronous.Checked)
			{
				this.tUTCTime.Enabled = true;
				return;
			}
			this.tUTCTime.Enabled = false;
		}
		/// <summary>
		/// Sets every caption from the Language strings and rebuilds the combo boxes. Clearing a
		/// combo box's items also clears its selection, so a call here discards any selection made
		/// before it. The order of items added below is what the reply parser's SelectedIndex
		/// values refer to.
		/// </summary>
		private void UILanguage()
		{
			this.tabItem1.Text = Language.Tabbar_Alarms;
			this.tabItem2.Text = Language.Tabbar_FixedUpload;
			this.tabItem3.Text = Language.Tabbar_Network;
			this.tabItem5.Text = Language.Tabbar_Others;
			this.tabItem6.Text = Language.Tabbar_UpgradeLog;
			this.chkOverspeed.Text = Language.ParaAlarms_Speeding;
			this.chkLowVoltage.Text = Language.ParaAlarms_LowVoltage;
			this.chkTemperature.Text = Language.ParaAlarms_Temperature;
			this.chkRapidAccelerate.Text = Language.ParaAlarms_Acceleration;
			this.chkRapidSlow.Text = Language.ParaAlarms_Deceleration;
			this.chkIlleagalPark.Text = Language.ParaAlarms_IdleEngine;
			this.chkTowing.Text = Language.ParaAlarms_Towing;
			this.chkHighRev.Text = Language.ParaAlarms_RPM;
			this.chkPowerOn.Text = Language.ParaAlarms_PowerOn;
			this.chkTailGas.Text = Language.ParaAlarms_Emission;
			this.chkChangeRoad.Text = Language.ParaAlarms_QuickLaneChange;
			this.chkTurn.Text = Language.ParaAlarms_SharpTurn;
			this.chkTiredDriving.Text = Language.ParaAlarms_FatigueDriving;
			this.chkPowerOff.Text = Language.ParaAlarms_PowerOff;
			this.chkRegion.Text = Language.ParaAlarms_GeoFence;
			this.label5.Text = Language.ParaAlarms_RegionID;
			this.label7.Text = Language.ParaAlarms_EnableFlag;
			this.label6.Text = Language.ParaAlarms_TriggeredBy;
			this.label4.Text = Language.ParaAlarms_UpperLeftLat;
			this.label8.Text = Language.ParaAlarms_UpperLeftLong;
			this.label9.Text = Language.ParaAlarms_LowerRightLat;
			this.label10.Text = Language.ParaAlarms_LowerRightLong;
			this.chkBeepOverspeed.Text = Language.ParaAlarms_Beep;
			this.chkBeepLowVoltage.Text = Language.ParaAlarms_Beep;
			this.chkBeepTemperature.Text = Language.ParaAlarms_Beep;
			this.chkBeepRapidAccelerate.Text = Language.ParaAlarms_Beep;
			this.chkBeepRapidSlow.Text = Language.ParaAlarms_Beep;
			this.chkBeepIlleagalPark.Text = Language.ParaAlarms_Beep;
			this.chkBeepTowing.Text = Language.ParaAlarms_Beep;
			this.chkBeepHighRev.Text = Language.ParaAlarms_Beep;
			this.chkBeepPowerOn.Text = Language.ParaAlarms_Beep;
			this.chkBeepTailGas.Text = Language.ParaAlarms_Beep;
			this.chkBeepChangeRoad.Text = Language.ParaAlarms_Beep;
			this.chkBeepTurn.Text = Language.ParaAlarms_Beep;
			this.chkBeepTiredDriving.Text = Language.ParaAlarms_Beep;
			this.chkBeepPowerOff.Text = Language.ParaAlarms_Beep;
			this.chkBeepRegion.Text = Language.ParaAlarms_Beep;
			this.chkEnOverspeed.Text = Language.ParaAlarms_Enable;
			this.chkEnLowVoltage.Text = Language.ParaAlarms_Enable;
			this.chkEnTemperature.Text = Language.ParaAlarms_Enable;
			this.chkEnRapidAccelerate.Text = Language.ParaAlarms_Enable;
			this.chkEnRapidSlow.Text = Language.ParaAlarms_Enable;
			this.chkEnIlleagalPark.Text = Language.ParaAlarms_Enable;
			this.chkEnTowing.Text = Language.ParaAlarms_Enable;
			this.chkEnHighRev.Text = Language.ParaAlarms_Enable;
			this.chkEnPowerOn.Text = Language.ParaAlarms_Enable;
			this.chkEnTailGas.Text = Language.ParaAlarms_Enable;
			this.chkEnChangeRoad.Text = Language.ParaAlarms_Enable;
			this.chkEnTurn.Text = Language.ParaAlarms_Enable;
			this.chkEnTiredDriving.Text = Language.ParaAlarms_Enable;
			this.chkEnPowerOff.Text = Language.ParaAlarms_Enable;
			this.chkCollision.Text = Language.ParaAlarms_Collision;
			this.chkBeepCollision.Text = Language.ParaAlarms_Beep;
			this.chkEnCollision.Text = Language.ParaAlarms_Enable;
			this.chkEmergency.Text = Language.ParaAlarms_Emergency;
			this.chkBeepEmergency.Text = Language.ParaAlarms_Beep;
			this.chkEnEmergency.Text = Language.ParaAlarms_Enable;
			this.chkOBDPowerOff.Text = Language.ParaAlarms_OBDPowerOff;
			this.chkBeepOBDPowerOff.Text = Language.ParaAlarms_Beep;
			this.chkEnOBDPowerOff.Text = Language.ParaAlarms_Enable;
			this.chkGPSSwitch.Text = Language.ParaFixedUpload_GPS;
			this.chkGPSInterval.Text = Language.ParaFixedUpload_GPSCaptureInterval;
			this.chkGPSNumber.Text = Language.ParaFixedUpload_GPSCaptureNumber;
			this.chkConditionSwitch.Text = Language.ParaFixedUpload_PID;
			this.chkConditionInterval.Text = Language.ParaFixedUpload_PIDCaptureInterval;
			this.chkConditionNumber.Text = Language.ParaFixedUpload_PIDCaptureNumber;
			this.chkConditionType.Text = Language.ParaFixedUpload_VehicleSupportedPIDs;
			this.chkGatherConditionType.Text = Language.ParaFixedUpload_CapturedPIDs;
			this.chkGSensorSwitch.Text = Language.ParaFixedUpload_Gsensor;
			this.chkGSensorInterval.Text = Language.ParaFixedUpload_GsensorCaptureInterval;
			this.chkGSensorNumber.Text = Language.ParaFixedUpload_GSensorCaptureNumber;
			this.chkGPSEnable.Text = Language.ParaFixedUpload_Enable;
			this.chkConditionEnable.Text = Language.ParaFixedUpload_Enable;
			this.chkGSensorEnable.Text = Language.ParaFixedUpload_Enable;
			this.chkCentSwitch.Text = Language.ParaFixedUpload_Cent;
			this.chkCentEnable.Text = Language.ParaFixedUpload_Enable;
			this.chkSMSPassword.Text = Language.ParaNetwork_SMSMaintenanceKey;
			this.chkSMCNumber.Text = Language.ParaNetwork_SMSCenterNumber;
			this.label52.Text = Language.ParaNetwork_AlarmSMS;
			this.chkSendSMEnable.Text = Language.ParaNetwork_Enable;
			this.chkDialMode.Text = Language.ParaNetwork_DialMode;
			this.chkDomain.Text = Language.ParaNetwork_Domain;
			this.chkIP.Text = Language.ParaNetwork_IP;
			this.chkPort.Text = Language.ParaNetwork_Port;
			this.chkAPN.Text = Language.ParaNetwork_APN;
			this.chkUser.Text = Language.ParaNetwork_User;
			this.chkPassword.Text = Language.ParaNetwork_Password;
			this.chkAGPSIP.Text = Language.ParaNetwork_AGPSIP;
			this.chkAGPSPort.Text = Language.ParaNetwork_AGPSPort;
			this.chkPhoneBook.Text = Language.ParaNetwork_MobilePhoneSetting;
			this.chkPhone1.Text = Language.ParaNetwork_Phone1;
			this.chkPhone2.Text = Language.ParaNetwork_Phone2;
			this.chkPhone3.Text = Language.ParaNetwork_Phone3;
			this.chkPhone4.Text = Language.ParaNetwork_Phone4;
			this.chkPhone5.Text = Language.ParaNetwork_Phone5;
			this.label49.Text = Language.ParaNetwork_Function;
			this.label39.Text = Language.ParaNetwork_Function;
			this.label38.Text = Language.ParaNetwork_Function;
			this.label36.Text = Language.ParaNetwork_Function;
			this.label35.Text = Language.ParaNetwork_Function;
			this.chkPowerSave.Text = Language.ParaOthers_PowerSaveMode;
			this.chkFuel.Text = Language.ParaOthers_AmountedFuelConsumption;
			this.chkMileage.Text = Language.ParaOthers_AmountedMileage;
			this.chkDisplacement.Text = Language.ParaOthers_EngineCapacity;
			this.chkFuelType.Text = Language.ParaOthers_FuelType;
			this.chkCarNumber.Text = Language.ParaOthers_VehiclePlate;
			this.chkDeviceID.Text = Language.ParaOthers_DeviceID;
			this.chkUTCTime.Text = Language.ParaOthers_UTCtime;
			this.chkSynchronous.Text = Language.ParaOthers_SynchronizeUTC;
			this.chkLanguage.Text = Language.ParaOthers_TerminalLanguage;
			this.chkSystemVoice.Text = Language.ParaOthers_Systembeeps;
			this.chkEnSystemVoice.Text = Language.ParaOthers_Enable;
			this.chkDelayInterval.Text = Language.ParaOthers_EngineoffDelay;
			this.chkVinCode.Text = Language.ParaOthers_VehicleVINcode;
			this.chkSoftVersion.Text = Language.ParaOthers_DeviceSWVersion;
			this.chkHardVersion.Text = Language.ParaOthers_DeviceFWVersion;
			this.chkFailure.Text = Language.ParaOthers_DTCinfo;
			this.label50.Text = Language.ParaOthers_DTCClearance;
			this.btnClearFailureCode.Text = Language.ParaOthers_Clear;
			this.label51.Text = Language.ParaOthers_Resettodefaultvalue;
			this.btnResumePara.Text = Language.ParaOthers_Reset;
			this.label24.Text = Language.Upgrade_UpgradeFirmware;
			this.label25.Text = Language.Upgrade_UpgradeProcess;
			this.btnUpgrade.Text = Language.Upgrade_Upgrading;
			this.label47.Text = Language.Upgrade_HEX;
			this.btnSendHex.Text = Language.Upgrade_Send;
			this.label37.Text = Language.Upgrade_ReceiveLog;
			this.label40.Text = Language.Upgrade_SendLog;
			// Region enable: 0 is disable and 1 is enable. Region trigger flag below: 0 is
			// entering, 1 is exiting, 2 is both.
			this.cobRegionEnable.Items.Clear();
			this.cobRegionEnable.Items.Add(Language.Cob_Disable);
			this.cobRegionEnable.Items.Add(Language.Cob_Enable);
			this.cobRegionFlag.Items.Clear();
			this.cobRegionFlag.Items.Add(Language.Cob_Entering);
			this.cobRegionFlag.Items.Add(Language.Cob_Exiting);
			this.cobRegionFlag.Items.Add(Language.Cob_EnteringandExiting);
			this.cobDialMode.Items.Clear();
			this.cobDialMode.Items.Add(Language.Cob_IPMode);
			this.cobDialMode.Items.Add(Language.Cob_DomainMode);
			this.cobUsage1.Items.Clear();
			this.cobUsage1.Items.Add(Language.Cob_Standby);
			this.cobUsage1.Items.Add(Language.Cob_SendAlarmSMS);
			this.cobUsage1.Items.Add(Language.Cob_CallAutoanswer);
			this.cobUsage1.Items.Add(Language.Cob_Callawake);
			this.cobUsage2.Items.Clear();
			this.cobUsage2.Items.Add(Language.Cob_Standby);
			this.cobUsage2.Items.Add(Language.Cob_SendAlarmSMS);
			this.cobUsage2.Items.Add(Language.Cob_CallAutoanswer);
			this.cobUsage2.Items.Add(Language.Cob_Callawake);
			this.cobUsage3.Items.Clear();
			this.cobUsage3.Items.Add(Language.Cob_Standby);
			this.cobUsage3.Items.Add(Language.Cob_SendAlarmSMS);
			this.cobUsage3.Items.Add(Language.Cob_CallAutoanswer);
			this.cobUsage3.Items.Add(Language.Cob_Callawake);
			this.cobUsage4.Items.Clear();
			this.cobUsage4.Items.Add(Language.Cob_Standby);
			this.cobUsage4.Items.Add(Language.Cob_SendAlarmSMS);
			this.cobUsage4.Items.Add(Language.Cob_CallAutoanswer);
			this.cobUsage4.Items.Add(Language.Cob_Callawake);
			this.cobUsage5.Items.Clear();
			this.cobUsage5.Items.Add(Language.Cob_Standby);
			this.cobUsage5.Items.Add(Language.Cob_SendAlarmSMS);
			this.cobUsage5.Items.Add(Language.Cob_CallAutoanswer);
			this.cobUsage5.Items.Add(Language.Cob_Callawake);
			// Power-save order is half, full, then none, so a device value of 2 selects
			// non-power-save.
			this.cobPowerSave.Items.Clear();
			this.cobPowerSave.Items.Add(Language.Cob_HalfPowerSave);
			this.cobPowerSave.Items.Add(Language.Cob_FullPowerSave);
			this.cobPowerSave.Items.Add(Language.Cob_NonPowerSave);
			this.cobLanguage.Items.Clear();
			this.cobLanguage.Items.Add(Language.Cob_Chinese);
			this.cobLanguage.Items.Add(Language.Cob_English);
		}
		/// <summary>
		/// Only one of the two receive views is visible at a time; this shows the hex view and
		/// hides the ASCII view, and rbAscii_Click does the reverse.
		/// </summary>
		private void rbHex_Click(object sender, EventArgs e)
		{
			this.txtHEX.Visible = true;
			this.txtASCII.Visible = false;
		}
		private void rbAscii_Click(object sender, EventArgs e)
		{
			this.txtHEX.Visible = false;
			this.txtASCII.Visible = true;
		}
	}
}
