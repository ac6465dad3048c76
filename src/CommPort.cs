using System;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Collections;
using System.Threading;
using Microsoft.Win32;

namespace DotNetBarPro
{
    /// <summary>
    /// 通信端口资料包装
    /// </summary>
    internal class CommPort
    {
        //////////////////////////////////串口通信功能的API调用//////////////////////////////////
        // Member Constants
        private const int INVALID_HANDLE_VALUE = -1;
        // Open File For Both Read and Write
        private const uint GENERIC_READ = 0x80000000;
        private const uint GENERIC_WRITE = 0x40000000;
        private const int OPEN_EXISTING = 3;

        public delegate void OnStateChangedHandler(object sender, ComStateChangeEventArgs e); //事件代理（Com口打开或关闭事件）
        public event OnStateChangedHandler OnStateChanged;

        public delegate void OnReceivedDataHandler(object sender, DataReceivedEventArgs e); //事件代理（Com口收到数据事件）
        /// <summary>
        /// Raised on the receive thread, so UI handlers must marshal to the form's thread.
        /// </summary>
        public event OnReceivedDataHandler OnReceivedData;

        public delegate void OnSendDataHandler(object sender, DataSendEventArgs e);//事件代理（Com口发送数据事件）
        public event OnSendDataHandler OnSendData;

        #region API functions

        [DllImport("kernel32")]
        //创建串口句柄(CreateFile);   
        private static extern int CreateFile
            (
            string lpFileName,							// file name
            uint dwDesiredAccess,						// access mode
            int dwShareMode,							// share mode
            int lpSecurityAttributes,					// SD
            int dwCreationDisposition,					// how to create
            int dwFlagsAndAttributes,					// file attributes
            int hTemplateFile							// handle to template file
            );
        [DllImport("kernel32")]
        //获取串口通讯状态(GetCommState);   
        private static extern bool GetCommState
            (
            int hFile,									// handle to communications device
            ref DCB lpDCB								// device-control block
            );

        [DllImport("kernel32")]
        //填充串口参数设置(BuildCommDCB);   
        private static extern bool BuildCommDCB
            (
            string lpDef,								// device-control string
            ref DCB lpDCB								// device-control block
            );

        [DllImport("kernel32")]
        //设置串口状态(SetCommState);   
        private static extern bool SetCommState
            (
            int hFile,									// handle to communications device
            ref DCB lpDCB								// device-control block
            );

        [DllImport("kernel32")]
        //获取串口超时设置(GetCommTimeouts);   
        private static extern bool GetCommTimeouts
            (
            int hFile,									// handle to comm device
            ref COMMTIMEOUTS lpCommTimeouts				// time-out values
            );

        [DllImport("kernel32")]
        //设置串口超时设置(SetCommTimeouts);   
        private static extern bool SetCommTimeouts
            (
            int hFile,									// handle to comm device
            ref COMMTIMEOUTS lpCommTimeouts				// time-out values
            );
        [DllImport("kernel32")]
        //读取串口(ReadFile);   
        private static extern bool ReadFile
            (
            int hFile,									// handle to file
            Byte[] lpBuffer,							// data buffer
            int nNumberOfBytesToRead,					// number of bytes to read
            ref int lpNumberOfBytesRead,				// number of bytes read
            ref OVERLAPPED lpOverlapped					// overlapped buffer
            );

        [DllImport("kernel32")]
        //向串口写入数据(WriteFile);   
        private static extern bool WriteFile
            (
            int hFile,									// handle to file
            Byte[] lpBuffer,							// data buffer
            int nNumberOfBytesToWrite,					// number of bytes to write
            ref int lpNumberOfBytesWritten,				// number of bytes written
            ref OVERLAPPED lpOverlapped					// overlapped buffer
            );

        [DllImport("kernel32")]
        //关闭串口(CloseHandle);   
        private static extern bool CloseHandle
            (
            int hObject									// handle to object to close
            );

        [DllImport("kernel32.dll")]
        //获取错误代码(GetLastError);   
        private static extern uint GetLastError();

        #endregion

        #region Com口相关数据定义

        //端口是否已打开
        public bool Opened
        {
            get { return m_Open; }
        }

        //通信超时控制
        [StructLayout(LayoutKind.Sequential)]
        private struct COMMTIMEOUTS
        {
            public int ReadIntervalTimeout;
            public int ReadTotalTimeoutMultiplier;
            public int ReadTotalTimeoutConstant;
            public int WriteTotalTimeoutMultiplier;
            public int WriteTotalTimeoutConstant;
        }

        //通信控制类
        [StructLayout(LayoutKind.Sequential)]
        public struct DCB
        {
            public int DCBlength;			// sizeof(DCB)
            public int BaudRate;			// Baudrate at which running
            public UInt32 flags;
            public UInt16 wReserved;                // Not currently used
            public UInt16 XonLim;			// Transmit X-ON threshold
            public UInt16 XoffLim;			// Transmit X-OFF threshold
            public Byte ByteSize;			// Number of bits/byte, 4-8
            public Byte Parity;				// 0-4=None,Odd,Even,Mark,Space
            public Byte StopBits;			// 0,1,2 = 1, 1,5, 2
            /// <summary>
            /// The default CharSet is Ansi, so these char fields marshal as single bytes and keep
            /// the Win32 DCB layout.
            /// </summary>
            public char XonChar;			// Tx and Rx X-on character
            public char XoffChar;			// Tx and Rx X-off character
            public char ErrorChar;			// error replacement character
            public char EofChar;			// End of input character
            public char EvtChar;			// Received Event character
            public UInt16 wReserved1;		// Reserved = 0;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct OVERLAPPED
        {
            public int Internal;
            public int InternalHigh;
            public int Offset;
            public int OffsetHigh;
            public int hEvent;
        }

        #endregion

        #region Comm port  Member variables

        /// <summary>
        /// Each CommPort instance holds its own handle; INVALID_HANDLE_VALUE while the port is closed.
        /// </summary>
        private int hComm = INVALID_HANDLE_VALUE;
        public int PortNum;
        public int BaudRate;

        public byte ByteSize;      //8:每字节的位数 (4-8)
        public byte Parity;        //0:0-4=no,odd,even,mark,space
        public byte StopBits;      //0,1,2 = 1, 1.5, 2

        public int ReadTimeout;    //ms 读取超时    
        private bool m_Open;

        private Thread m_DataReceiveProcThread;  //数据接收处理进程

        #endregion

        // Construction
        public CommPort()
        {
            //注册Com口默认值
            ByteSize = 8;
            // The defaults give 8 data bits, no parity and 1 stop bit. BaudRate stays 0 until set.
            StopBits = 0;
            Parity = 0; //无校验

            ReadTimeout = 20; //超时时间(ms)
        }

        #region Com口函数库

        //打开串口
        public void Open()
        {
            DCB dcb = new DCB();
            COMMTIMEOUTS ctouts = new COMMTIMEOUTS(); //超时设置

            Close(); //先关闭已打开的端口
            try
            {
                // The \\.\ prefix lets names such as COM10 and above open as devices. PortNum 3
                // gives "\\.\COM3". Share mode 0 opens the port exclusively.
                hComm = CreateFile("\\\\.\\COM" + Convert.ToString(PortNum), GENERIC_READ | GENERIC_WRITE, 0, 0, OPEN_EXISTING, 0, 0);
            }
            catch
            {
                throw new System.ArgumentException("There is no valid com port."); //端口不可用
            }

            // CreateFile reports failure by returning -1, not by throwing. The catch above only
            // covers a failing call into kernel32.
            if (hComm == INVALID_HANDLE_VALUE)
            {
                throw new System.ApplicationException("Com port can not be opened."); //端口打开失败
            }

            // Starting from the current timeouts keeps ReadIntervalTimeout as the driver has it.
            GetCommTimeouts(hComm, ref ctouts); //获取已设置的超时设置
            // With the multiplier at 0, a read waits at most ReadTimeout ms in total, whatever
            // byte count is asked. The default gives 20 ms.
            ctouts.ReadTotalTimeoutConstant = ReadTimeout; //读超时(ms)
            ctouts.ReadTotalTimeoutMultiplier = 0; //读超时叠加值
            // Both write values at 0 means writes have no total timeout.
            ctouts.WriteTotalTimeoutMultiplier = 0; //写超时叠加值
            ctouts.WriteTotalTimeoutConstant = 0; //写超时(ms)

            SetCommTimeouts(hComm, ref ctouts); //设置超时

            GetCommState(hComm, ref dcb); //获取控制参数

            dcb.BaudRate = BaudRate; //波特率(bps)

            // Clearing flags also drops every flow-control bit. Bit 0 (fBinary) must be set
            // because Windows serial ports only run in binary mode. Bit 1 enables parity checking.
            dcb.flags = 0;
            dcb.flags |= 0x00000001; //二进制模式
            if (Parity > 0)
            {
                dcb.flags |= 0x00000002; //允许奇偶校验
            }

            // Parity 0-4 is None, Odd, Even, Mark, Space. StopBits 0, 1, 2 is 1, 1.5, 2.
            dcb.Parity = Parity;
            dcb.ByteSize = ByteSize; //每字节位数
            dcb.StopBits = StopBits; //停止位

            if (SetCommState(hComm, ref dcb) == false)
            {
                CloseHandle(hComm);
                hComm = INVALID_HANDLE_VALUE;
                throw new System.ApplicationException("Com port can not be opened."); //端口打开失败
            }

            // Must be true before the thread starts, because DataReceiveProc loops only while
            // m_Open holds.
            m_Open = true;

            //触发事件(端口打开事件)
            if (OnStateChanged != null)
                OnStateChanged(this, new ComStateChangeEventArgs(m_Open));

            // A new Thread is foreground by default, so the process stays alive while this loop
            // runs.
            m_DataReceiveProcThread = new Thread(new ThreadStart(DataReceiveProc));
            m_DataReceiveProcThread.Start();
        }

        //关闭串口
        public void Close()
        {
            if (hComm != INVALID_HANDLE_VALUE)
            {
                CloseHandle(hComm); //关闭串口
                hComm = INVALID_HANDLE_VALUE;
                m_Open = false;
                //触发事件(端口关闭事件)
                if (OnStateChanged != null)
                    OnStateChanged(this, new ComStateChangeEventArgs(m_Open));
                // The receive thread closing the port after a failure ends by leaving its loop.
                if (m_DataReceiveProcThread != Thread.CurrentThread)
                    m_DataReceiveProcThread.Abort(); //当前数据收发进程终止
            }
        }

        //串口读数据
        public byte[] Read(int NumBytes)
        {
            // The result is trimmed to the bytes actually read. After a timeout with no data, it
            // is an empty array; a failed read throws.
            byte[] rxBytes = new byte[NumBytes]; //存储接收数据
            byte[] bReturn; //回传byte类

            if (hComm != INVALID_HANDLE_VALUE)
            {
                // The handle was opened without the overlapped flag, so this read runs
                // synchronously and blocks up to ReadTimeout.
                OVERLAPPED ovlCommPort = new OVERLAPPED(); //重叠I/O
                int BytesRead = 0;
                if (!ReadFile(hComm, rxBytes, NumBytes, ref BytesRead, ref ovlCommPort)) //读取串口
                    throw new System.ApplicationException("Com port can not be read.");

                bReturn = new byte[BytesRead]; //db:收取的BYTE长度
                System.Array.Copy(rxBytes, bReturn, BytesRead); // copy the bytes read
            }
            else
            {
                m_Open = false;
                //触发事件(端口关闭事件)
                if (OnStateChanged != null)
                    OnStateChanged(this, new ComStateChangeEventArgs(m_Open));
                throw new System.ApplicationException("Com port can not be opened.");
            }
            return bReturn;
        }

        //串口写数据
        public void Write(byte[] WriteBytes)
        {
            if (hComm != INVALID_HANDLE_VALUE)
            {               
                OVERLAPPED ovlCommPort = new OVERLAPPED();
                int BytesWritten = 0;
                // A failed write throws; the send event reports the bytes written.
                if (!WriteFile(hComm, WriteBytes, WriteBytes.Length, ref BytesWritten, ref ovlCommPort))
                    throw new System.ApplicationException("Com port can not be written.");

                //当向串口写数据时触发事件
                string strData = Coder.ConvertBytesToHex(WriteBytes, false);
                if (OnSendData != null) OnSendData(this, new DataSendEventArgs(BytesWritten, strData));
            }
            else
            {
                m_Open = false;
                //触发事件(端口关闭事件)
                if (OnStateChanged != null)
                    OnStateChanged(this, new ComStateChangeEventArgs(m_Open));

                throw new System.ApplicationException("Com port can not be opened.");
            }
        }

        //取计算机上连接的端口列表.
        public string[] InitPortNames()
        {
            ArrayList portsList = new ArrayList();
            // Each value's data is a port name such as "COM3". The order follows the registry, not
            // sorted. A missing key gives an empty array.
            RegistryKey keyCOMM = Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");

            //no port is available
            if (keyCOMM != null)
            {
                string[] values = keyCOMM.GetValueNames();
                foreach (string name in values)
                {
                    string portName = (string)keyCOMM.GetValue(name);
                    portsList.Add(portName);
                }
                keyCOMM.Close();
            }

            string[] ports = new string[portsList.Count];
            portsList.CopyTo(ports);
            return ports;
        }

        #endregion

        #region Com口触发和处理事件

        //触发事件处理函数(循环读取已打开的串口数据并触发串口收取数据事件)
        private void DataReceiveProc()
        {
            while (m_Open == true)
            {
                try
                {
                    // Listeners get an event on every pass, including zero-length arrays when
                    // nothing arrived.
                    byte[] bytes = Read(1024);//读取数据
                    if (OnReceivedData != null)
                    {
                        OnReceivedData(this, new DataReceivedEventArgs(bytes));
                    }
                }
                catch
                {
                    // Any exception, including one thrown by an event handler, ends the loop and
                    // closes the port.
                    m_Open = false;
                    Close();
                    //触发事件(端口关闭事件)
                    if (OnStateChanged != null)
                        OnStateChanged(this, new ComStateChangeEventArgs(m_Open));
                    // This message box is shown from the receive thread, not the UI thread.
                    System.Windows.Forms.MessageBox.Show("Com port is closed.", "New OBD Smart PCTool", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }

        #endregion
    }
}
