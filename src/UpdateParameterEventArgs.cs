/*
 * Event data carrying a command string and a data string, both set by the constructor and
 * replaceable afterwards through their setters.
 */
using System;

namespace DotNetBarPro
{
    #region 更新公告
    /// <summary>
    /// 更新公告
    /// </summary>
    internal class UpdateParameterEventArgs : EventArgs
    {
        private string m_strCmd;

        public UpdateParameterEventArgs(string cmd, string data)
        {
            this.Cmd = cmd;
            this.Data = data;
        }

        public string Cmd
        {
            get { return this.m_strCmd; }
            set { this.m_strCmd = value; }
        }
        private string m_strData;


        public string Data
        {
            get { return this.m_strData; }
            set { this.m_strData = value; }
        }
    }
    #endregion
}
