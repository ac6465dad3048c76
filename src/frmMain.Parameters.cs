namespace DotNetBarPro
{
	using DevComponents.DotNetBar;
    using System;
    using System.Windows.Forms;

	partial class frmMain
	{
		/// <summary> 
		/// 设置所有向设备写入的参数
		/// </summary>
		/// <param name="nCount">参数个数</param>
		private string SetParameters(out int nCount)
		{
			// Every ticked item appends its generated command and raises nCount by one, so nCount
			// matches the number of commands in the returned string. The phone book counts two,
			// one for each of its commands. The region item counts none when no region is defined.
			// Commands follow the order of the checks below, and with nothing ticked the result is
			// empty and nCount is 0.
			System.Text.StringBuilder script = new System.Text.StringBuilder();
			nCount = 0;
			#region 报警设置

			#region 超速报警
			if (chkOverspeed.Checked)
			{ 
				// The beep and enable boxes are passed as separate flags. The threshold is passed
				// as raw text and is not parsed here.
				script.Append(ProtocolConstruct.GenerateAlarmOverSpeed(chkBeepOverspeed.Checked,chkEnOverspeed.Checked,ntxtSpeedThreshold.Text));
				nCount++;
			}
			#endregion

			#region 低电压报警
			if(chkLowVoltage.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmLowVoltage(chkBeepLowVoltage.Checked,chkEnLowVoltage.Checked,ntxtVoltage.Text));
				nCount++;
			}
			#endregion

			#region 高温报警
			if(chkTemperature.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmTemperature(chkBeepTemperature.Checked,chkEnTemperature.Checked,ntxtTemperature.Text));
				nCount++;
			}
			#endregion

			#region 急加速报警
			if(chkRapidAccelerate.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmRapidSpeedup(chkBeepRapidAccelerate.Checked,chkEnRapidAccelerate.Checked,ntxtRapidAccelerate.Text));
				nCount++;
			}
			#endregion

			#region 急减速报警
			if(chkRapidSlow.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmRapidSpeeddown(chkBeepRapidSlow.Checked,chkEnRapidSlow.Checked,ntxtRapidSlow.Text));
				nCount++;
			}
			#endregion

			#region 怠速报警
			if (chkIlleagalPark.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmParkNoDie(chkBeepIlleagalPark.Checked,chkEnIlleagalPark.Checked,ntxtMinute.Text));
				nCount++;
			}
			#endregion

			#region 位移报警
			if (chkTowing.Checked)
			{
				// Alarms without a threshold field pass an empty string as their value.
				script.Append(ProtocolConstruct.GenerateAlarmTow(chkBeepTowing.Checked,chkEnTowing.Checked,""));
				nCount++;
			}
			#endregion

			#region 超转报警
			if(chkHighRev.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmRPM(chkBeepHighRev.Checked,chkEnHighRev.Checked,ntxtRpm.Text));
				nCount++;
			}
			#endregion

			#region 通电报警
			if(chkPowerOn.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmPowerOn(chkBeepPowerOn.Checked,chkEnPowerOn.Checked,""));
				nCount++;
			}
			#endregion

			#region 尾气报警
			if(chkTailGas.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmTailGas(chkBeepTailGas.Checked,chkEnTailGas.Checked,""));
				nCount++;
			}
			#endregion

			#region 换道报警
			if(chkChangeRoad.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmChangeRoad(chkBeepChangeRoad.Checked,chkEnChangeRoad.Checked,ntxtChangeRoad.Text));
				nCount++;
			}
			#endregion

			#region 转弯报警
			if(chkTurn.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmTurn(chkBeepTurn.Checked,chkEnTurn.Checked,ntxtTurn.Text));
				nCount++;
			}
			#endregion

			#region 断电报警
			if(chkPowerOff.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmPowerOff(chkBeepPowerOff.Checked,chkEnPowerOff.Checked,""));
				nCount++;
			}
			#endregion

			#region 疲劳驾驶
			if(chkTiredDriving.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmTiredDrive(chkBeepTiredDriving.Checked,chkEnTiredDriving.Checked,ntxtTiredDriving.Text));
				nCount++;
			}
			#endregion

			#region 紧急刹车报警
			if(chkEmergency.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmEmergency(chkBeepEmergency.Checked,chkEnEmergency.Checked,""));
				nCount++;
			}
			#endregion

			#region 碰撞报警
			if(chkCollision.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmCollision(chkBeepCollision.Checked,chkEnCollision.Checked,""));
				nCount++;
			}
			#endregion

			#region LDW OBD报警
			if(chkOBDPowerOff.Checked)
			{
				script.Append(ProtocolConstruct.GenerateAlarmOBDPowerOff(chkBeepOBDPowerOff.Checked,chkEnOBDPowerOff.Checked,""));
				nCount++;
			}
			#endregion

			#region 区域报警
			if(chkRegion.Checked)
			{
				int index = 0;
				// The defined regions are gathered apart, so rpInfo keeps each region at its ID.
				RegionPara[] defined = new RegionPara[256];
				for(int i=0;i<256;i++)
				{
					// A region counts as defined only when at least one of its four corner
					// coordinates is nonzero. A region with all corners at 0 is left out even if
					// its enable or flag value was set.
					if(rpInfo[i].nLeftLat !=0 || rpInfo[i].nLeftLong !=0 || rpInfo[i].nRightLat !=0 || rpInfo[i].nRightLong !=0)
					{
						defined[index] = rpInfo[i];
						index++;
					}
				}
				// With no defined region, nothing is appended and nCount stays unchanged even
				// though chkRegion is ticked.
				if (index!=0)
				{
					// The array is trimmed to the defined count and keeps rpInfo order, so
					// position n holds the nth defined region, not region ID n. This reads only
					// rpInfo, never the region fields on screen.
					RegionPara[] region = new RegionPara[index];
					for(int i=0;i<index;i++)
					{
						region[i] = defined[i];
					}
					script.Append(ProtocolConstruct.GenerateAlarmRegion(chkBeepRegion.Checked,region));
					nCount++;
				}
				
			}
			#endregion

			#endregion

			#region 数据参数

			#region GPS数据参数
			if (chkGPSSwitch.Checked)
			{
				script.Append(ProtocolConstruct.GenerateFixedUploadGPSSwitch(chkGPSEnable.Checked));
				nCount++;
			}
			if (chkGPSInterval.Checked)
			{
				// Numeric fields must hold whole numbers. Convert.ToInt32 throws FormatException
				// on non-numeric text and OverflowException outside the int range, and the
				// exception leaves this method with no script returned.
				script.Append(ProtocolConstruct.GenerateFixedUploadGPSInterval(Convert.ToInt32(ntxtGPSInterval.Text)));
				nCount++;
			}
			if (chkGPSNumber.Checked)
			{
				script.Append(ProtocolConstruct.GenerateFixedUploadGPSNumber(Convert.ToInt32(ntxtGPSNumber.Text)));
				nCount++;
			}
			#endregion

			#region 条件数据参数
			if (chkConditionSwitch.Checked)
			{
				script.Append(ProtocolConstruct.GenerateFixedUploadConditionSwitch(chkConditionEnable.Checked));
				nCount++;
			}
			if (chkConditionInterval.Checked)
			{
				script.Append(ProtocolConstruct.GenerateFixedUploadConditionInterval(Convert.ToInt32(ntxtConditionInterval.Text)));
				nCount++;
			}
			if (chkConditionNumber.Checked)
			{
				script.Append(ProtocolConstruct.GenerateFixedUploadConditionNumber(Convert.ToInt32(ntxtConditionNumber.Text)));
				nCount++;
			}
			if (chkGatherConditionType.Checked)
			{
				// The chosen condition types are sent in list order as each item's text. An empty
				// list still produces a command.
				string[] buffer = new string[listChosenCondition.Items.Count];
				for (int i = 0; i < listChosenCondition.Items.Count; i++)
				{
					buffer[i] = listChosenCondition.Items[i].ToString();
				}
				script.Append(ProtocolConstruct.GenerateFixedUploadConditionType(buffer));
				nCount++;
			}
			#endregion

			#region G_Sensor数据
			if (chkGSensorSwitch.Checked)
			{
				script.Append(ProtocolConstruct.GenerateFixedUploadGSensorSwitch(chkGSensorEnable.Checked));
				nCount++;
			}
			if (chkGSensorInterval.Checked)
			{
				script.Append(ProtocolConstruct.GenerateFixedUploadGSensorInterval(Convert.ToInt32(ntxtGSensorInterval.Text)));
				nCount++;
			}
			if (chkGSensorNumber.Checked)
			{
				script.Append(ProtocolConstruct.GenerateFixedUploadGSensorNumber(Convert.ToInt32(ntxtGSensorNumber.Text)));
				nCount++;
			}
			#endregion

			#endregion

			#region 通讯参数
			if (chkCentSwitch.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCentOrientationSwitch(chkCentEnable.Checked));
				nCount++;
			}
			if (chkSMSPassword.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicateSMSPassword(txtSMSPassword.Text));
				nCount++;
			}
			if (chkSMCNumber.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicateSMCNumber(txtSMCNumber.Text));
				nCount++;
			}
			if (chkDialMode.Checked)
			{
				// The combo's SelectedIndex is sent, so the value written depends on the item
				// order in the combo. If nothing is selected, -1 goes out.
				script.Append(ProtocolConstruct.GenerateCommunicateDialMode(cobDialMode.SelectedIndex));
				nCount++;
			}
			if (chkDomain.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicateDomain(txtDomain.Text));
				nCount++;
			}
			if (chkIP.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicateIP(txtIP.Text));
				nCount++;
			}
			if (chkPort.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicatePort(Convert.ToInt32(ntxtPort.Text)));
				nCount++;
			}
			if (chkAPN.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicateAPN(txtAPN.Text));
				nCount++;
			}
			if (chkUser.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicateUser(txtUser.Text));
				nCount++;
			}
			if (chkPassword.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicatePWD(txtPassword.Text));
				nCount++;
			}
			if (chkAGPSIP.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicateAGPSIP(txtAGPSIP.Text));
				nCount++;
			}
			if (chkAGPSPort.Checked)
			{
				script.Append(ProtocolConstruct.GenerateCommunicateAGPSPort(Convert.ToInt32(ntxtAGPSPort.Text)));
				nCount++;
			}
			if (chkPhoneBook.Checked)
			{
				// The phone book writes two commands, the send-SMS switch and then the number
				// list, and counts both. ReadParameters asks for two codes to match.
				script.Append(ProtocolConstruct.GenerateCommunicateSendSMS(chkSendSMEnable.Checked));
				nCount++;
				// Up to five numbers are packed in tick order, and nSequence keeps the slot number
				// 0 to 4 so gaps are preserved. With only phones 2 and 4 ticked, the list holds
				// two entries with nSequence 1 and 3.
				UserPhone[] up = new UserPhone[5];
				int index = 0;
				if(chkPhone1.Checked)
				{
					up[index].nSequence = 0;
					up[index].nMode = cobUsage1.SelectedIndex;
					up[index].strPhoneCode = txtPhone1.Text;
					index++;
				}
				if(chkPhone2.Checked)
				{
					up[index].nSequence = 1;
					up[index].nMode = cobUsage2.SelectedIndex;
					up[index].strPhoneCode = txtPhone2.Text;
					index++;
				}
				if(chkPhone3.Checked)
				{
					up[index].nSequence = 2;
					up[index].nMode = cobUsage3.SelectedIndex;
					up[index].strPhoneCode = txtPhone3.Text;
					index++;
				}
				if(chkPhone4.Checked)
				{
					up[index].nSequence = 3;
					up[index].nMode = cobUsage4.SelectedIndex;
					up[index].strPhoneCode = txtPhone4.Text;
					index++;
				}
				if(chkPhone5.Checked)
				{
					up[index].nSequence = 4;
					up[index].nMode = cobUsage5.SelectedIndex;
					up[index].strPhoneCode = txtPhone5.Text;
					index++;
				}
				// The copy has exactly index entries. With no phone ticked, an empty list is still
				// sent.
				UserPhone[] buffer = new UserPhone[index];
				for(int j=0;j<index;j++)
				{
					buffer[j].nSequence = up[j].nSequence;
					buffer[j].nMode = up[j].nMode;
					buffer[j].strPhoneCode = up[j].strPhoneCode;
				}
				script.Append(ProtocolConstruct.GenerateCommunicatePhoneBook(buffer));
				nCount++;
			}
			#endregion

			#region 其他参数
			if (chkPowerSave.Checked)
			{
				script.Append(ProtocolConstruct.GenerateOtherPowerSave(cobPowerSave.SelectedIndex));
				nCount++;
			}
			if (chkFuel.Checked)
			{
				// Fuel and displacement are parsed with the current culture's decimal separator.
				script.Append(ProtocolConstruct.GenerateOtherFuel(Convert.ToDouble(ntxtFuel.Text)));
				nCount++;
			}
			if (chkMileage.Checked)
			{
				// Mileage is unsigned, so a negative entry throws OverflowException here.
				script.Append(ProtocolConstruct.GenerateOtherMileage(Convert.ToUInt32(ntxtMileage.Text)));
				nCount++;
			}
			if (chkDisplacement.Checked)
			{
				script.Append(ProtocolConstruct.GenerateOtherDisplacement(Convert.ToSingle(ntxtDisplacement.Text)));
				nCount++;
			}
			if (chkFuelType.Checked)
			{
				script.Append(ProtocolConstruct.GenerateOtherFuelType(cobFuelType.SelectedIndex));
				nCount++;
			}
			if (chkCarNumber.Checked)
			{
				script.Append(ProtocolConstruct.GenerateOtherCarNumber(txtCarNumber.Text));
				nCount++;
			}
			if (chkDeviceID.Checked)
			{
				script.Append(ProtocolConstruct.GenerateOtherDeviceID(txtDeviceID.Text));
				nCount++;
			}
			if (chkUTCTime.Checked)
			{
				// The picker value is sent as it stands, with no conversion here.
				script.Append(ProtocolConstruct.GenerateOtherUTCTime(dtpUTCTime.Value));
				nCount++;
			}
			if (chkLanguage.Checked)
			{
				script.Append(ProtocolConstruct.GenerateOtherLanguage(cobLanguage.SelectedIndex));
				nCount++;
			}
			if (chkSystemVoice.Checked)
			{
				script.Append(ProtocolConstruct.GenerateOtherSystemVoice(chkEnSystemVoice.Checked));
				nCount++;
			}
			if (chkDelayInterval.Checked)
			{
				script.Append(ProtocolConstruct.GenerateOtherDelayInterval(Convert.ToInt32(ntxtDelayInterval.Text)));
				nCount++;
			}
			#endregion
			return script.ToString();
		}

		/// <summary>
		/// 设置所有从设备读取的配置参数
		/// </summary>
		/// <param name="nCount">配置参数个数</param>	
		private string ReadParameters(out int nCount)
		{
            // Each ticked item appends a fixed four-character read code and raises nCount by one.
            // The code order differs from SetParameters in places; for example, tired driving
            // comes before power off here.
            System.Text.StringBuilder script = new System.Text.StringBuilder();
			nCount = 0;
			#region 报警参数
			if(chkOverspeed.Checked)
			{
				script.Append("0110");
				nCount++;
			}
			if(chkLowVoltage.Checked)
			{
				script.Append("0210");
				nCount++;
			}
			if(chkTemperature.Checked)
			{
				script.Append("0310");
				nCount++;
			}
			if(chkRapidAccelerate.Checked)
			{
				script.Append("0410");
				nCount++;
			}
			if(chkRapidSlow.Checked)
			{
				script.Append("0510");
				nCount++;
			}
			if(chkIlleagalPark.Checked)
			{
				script.Append("0610");
				nCount++;
			}
			if(chkTowing.Checked)
			{
				script.Append("0710");
				nCount++;
			}
			if(chkHighRev.Checked)
			{
				script.Append("0810");
				nCount++;
			}
			if(chkPowerOn.Checked)
			{
				script.Append("0910");
				nCount++;
			}
			if(chkTailGas.Checked)
			{
				script.Append("0a10");
				nCount++;
			}
			if(chkChangeRoad.Checked)
			{
				script.Append("0b10");
				nCount++;
			}
			if(chkTurn.Checked)
			{
				script.Append("0c10");
				nCount++;
			}
			if(chkTiredDriving.Checked)
			{
				script.Append("0d10");
				nCount++;
			}
			if(chkPowerOff.Checked)
			{
				script.Append("0e10");
				nCount++;
			}
			if(chkRegion.Checked)
			{
				script.Append("0f10");
				nCount++;
			}
			if(chkEmergency.Checked)
			{
				script.Append("1010");
				nCount++;
			}
			if(chkCollision.Checked)
			{
				script.Append("1110");
				nCount++;
			}
			if(chkOBDPowerOff.Checked)
			{
				script.Append("1510");
				nCount++;
			}
			#endregion
			#region 数据参数
			if(chkGPSSwitch.Checked)
			{
				script.Append("0111");
				nCount++;
			}
			if(chkGPSInterval.Checked)
			{
				script.Append("0211");
				nCount++;
			}
			if(chkGPSNumber.Checked)
			{
				script.Append("0311");
				nCount++;
			}
			if(chkConditionSwitch.Checked)
			{
				script.Append("0112");
				nCount++;
			}
			if(chkConditionInterval.Checked)
			{
				script.Append("0212");
				nCount++;
			}
			if(chkConditionNumber.Checked)
			{
				script.Append("0312");
				nCount++;
			}
			// The condition type box is only read; SetParameters has no write for it.
			if(chkConditionType.Checked)
			{
				script.Append("0124");
				nCount++;
			}
			if (chkGatherConditionType.Checked)
			{
				script.Append ("0412");
				nCount++;
			}
			if(chkGSensorSwitch.Checked)
			{
				script.Append("0113");
				nCount++;
			}
			if(chkGSensorInterval.Checked)
			{
				script.Append("0213");
				nCount++;
			}
			if(chkGSensorNumber.Checked)
			{
				script.Append("0313");
				nCount++;
			}
			#endregion

			#region 通讯参数
			if(chkSMSPassword.Checked)
			{
				script.Append("011a");
				nCount++;
			}
			if(chkSMCNumber.Checked)
			{
				script.Append("011e");
				nCount++;
			}
			if(chkDialMode.Checked)
			{
				script.Append("011f");
				nCount++;
			}
			if(chkDomain.Checked)
			{
				script.Append("021f");
				nCount++;
			}
			if(chkIP.Checked)
			{
				script.Append("031f");
				nCount++;
			}
			if(chkPort.Checked)
			{
				script.Append("041f");
				nCount++;
			}
			if(chkAPN.Checked)
			{
				script.Append("051f");
				nCount++;
			}
			if(chkUser.Checked)
			{
				script.Append("061f");
				nCount++;
			}
			if(chkPassword.Checked)
			{
				script.Append("071f");
				nCount++;
			}
			if(chkAGPSIP.Checked)
			{
				script.Append("0121");
				nCount++;
			}
			if(chkAGPSPort.Checked)
			{
				script.Append("0221");
				nCount++;
			}
			if(chkPhoneBook.Checked)
			{
				// Two codes are read for the phone book, matching the two commands SetParameters
				// writes for it.
				script.Append("0118");
				nCount++;
				script.Append("0218");
				nCount++;
			}
			#endregion

			#region 其他参数
			if(chkPowerSave.Checked)
			{
				script.Append("0114");
				nCount++;
			}
			if(chkFuel.Checked)
			{
				script.Append("0115");
				nCount++;
			}
			if(chkMileage.Checked)
			{
				script.Append("0215");
				nCount++;
			}
			if(chkDisplacement.Checked)
			{
				script.Append("0116");
				nCount++;
			}
			if(chkFuelType.Checked)
			{
				script.Append("0216");
				nCount++;
			}
			if(chkCarNumber.Checked)
			{
				script.Append("0117");
				nCount++;
			}
			if(chkDeviceID.Checked)
			{
				script.Append("0217");
				nCount++;
			}
			if(chkUTCTime.Checked)
			{
				script.Append("0119");
				nCount++;
			}
			if(chkLanguage.Checked)
			{
				script.Append("011b");
				nCount++;
			}
			if(chkSystemVoice.Checked)
			{
				script.Append("011c");
				nCount++;
			}
			// Software and hardware version, VIN and fault codes can only be read, because
			// SetParameters writes none of them.
			if(chkSoftVersion.Checked)
			{
				script.Append("0122");
				nCount++;
			}
			if(chkHardVersion.Checked)
			{
				script.Append("0222");
				nCount++;
			}
			if(chkVinCode.Checked)
			{
				script.Append("0120");
				nCount++;
			}
			if(chkFailure.Checked)
			{
				script.Append("0123");
				nCount++;
			}
			if(chkDelayInterval.Checked)
			{
				script.Append("011d");
				nCount++;
			}
			#endregion
			return script.ToString();
		}

		/// <summary>
		/// 列表值改变事件 保存修改值
		/// </summary>
		private void cobRegionID_DropDown(object sender, System.EventArgs e)
		{
			// WinForms raises DropDown when the list opens, before a new ID is picked, so the
			// fields are saved under the ID still shown. SelectedIndexChanged then loads the newly
			// picked ID. The ID must parse as a byte, 0 to 255, which matches the 256 entries of
			// rpInfo.
			byte nSequence = Convert.ToByte(cobRegionID.Text);
			rpInfo[nSequence].nSequence = nSequence;
			rpInfo[nSequence].nEnable = cobRegionEnable.SelectedIndex;
			rpInfo[nSequence].nFlag = cobRegionFlag.SelectedIndex;
			// Degrees are stored as integers scaled by 3,600,000, so 22.5 becomes 81,000,000 and
			// 180 becomes 648,000,000, which is still inside the int range. Convert.ToInt32 rounds
			// the product to the nearest integer. Entering 0 for all four corners makes the region
			// count as undefined in SetParameters.
			rpInfo[nSequence].nLeftLat = Convert.ToInt32(Convert.ToDouble(ntxtLeftLat.Text)*3600000.0);
			rpInfo[nSequence].nLeftLong = Convert.ToInt32(Convert.ToDouble(ntxtLeftLong.Text)*3600000.0);
			rpInfo[nSequence].nRightLat = Convert.ToInt32(Convert.ToDouble(ntxtRightLat.Text)*3600000.0);
			rpInfo[nSequence].nRightLong = Convert.ToInt32(Convert.ToDouble(ntxtRightLong.Text)*3600000.0);
		}

		/// <summary>
		/// 列表值改变事件 显示当前序列号的详细数据
		/// </summary>
		private void cobRegionID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			byte nSequence = Convert.ToByte(cobRegionID.Text);
			cobRegionEnable.SelectedIndex = rpInfo[nSequence].nEnable;
			cobRegionFlag.SelectedIndex = rpInfo[nSequence].nFlag;
			// This divides by the same 3,600,000, so 81,000,000 shows as 22.5. The text follows
			// the current culture's number format.
			ntxtLeftLat.Text = (rpInfo[nSequence].nLeftLat/3600000.0).ToString();
			ntxtLeftLong.Text = (rpInfo[nSequence].nLeftLong/3600000.0).ToString();
			ntxtRightLat.Text = (rpInfo[nSequence].nRightLat/3600000.0).ToString();
			ntxtRightLong.Text = (rpInfo[nSequence].nRightLong/3600000.0).ToString();
		}
	}
}
