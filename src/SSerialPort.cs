using System;
using System.Collections;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DotNetBarPro
{
    //定义自己的事件参数类
    internal class DataSendEventArgs : EventArgs
    {

        /// <summary>
        /// Holds one write to the serial port: how many bytes were written and their hex text.
        /// </summary>
        private int m_Len;
        private string m_Send;
        public DataSendEventArgs(int len, string strSend)
        {
            Len = len;
            Send = strSend;
        }
        public int Len
        {
            get { return m_Len; }
            set { m_Len = value; }
        }
        public string Send
        {
            get { return m_Send; }
            set { m_Send = value; }
        }
    }

    /// <summary>
    /// Passes on the bytes of one successful read. The array holds exactly the bytes read, with no
    /// padding.
    /// </summary>
    internal class DataReceivedEventArgs : EventArgs
    {
        private byte[] m_Data;

        public DataReceivedEventArgs(byte[] data)
        {
            Data = data;
        }

        public byte[] Data
        {
            get { return m_Data; }
            set { m_Data = value; }
        }


    }




    /// <summary>
    /// Wraps a single SerialPort. Open starts a reader thread that raises OnReceivedData, and Write
    /// raises OnSendData after each write.
    /// </summary>
    class SSerialPort
    {
        SerialPort _serialPort = new SerialPort();//声明一个串口对象，在工具箱上有实列，可以添加到工程中来；
        /// <summary>
        /// Set PortNum and BaudRate before calling Open. The port name is made as "COM" plus the
        /// number, so 3 gives COM3.
        /// </summary>
        public int PortNum;
        public int BaudRate;
        private bool m_Open = false;
        public bool Opened
        {
            get { return m_Open; }
        }



        public delegate void OnStateChangedHandler(object sender, ComStateChangeEventArgs e);
        public delegate void OnReceivedDataHandler(object sender, DataReceivedEventArgs e);
        public delegate void OnSendDataHandler(object sender, DataSendEventArgs e);

        public event OnStateChangedHandler OnStateChanged;
        /// <summary>
        /// Raised on the reader thread, not the UI thread, so a form handler has to marshal to its
        /// own thread before touching controls.
        /// </summary>
        public event OnReceivedDataHandler OnReceivedData;
        public event OnSendDataHandler OnSendData;

        Thread m_DataReceiveProcThread;//声明线程对象；
        public SSerialPort()
        {
            _serialPort.Parity = Parity.None;
            _serialPort.DataBits = 8;
            _serialPort.StopBits = StopBits.One;
            _serialPort.Handshake = Handshake.None;
            // The 500 ms read timeout lets a blocked Read return now and then, so the loop can
            // check m_Open and stop after Close.
            _serialPort.ReadTimeout = 500;
            _serialPort.WriteTimeout = 500;

        }
        /// <summary>
        /// Opens the port, reports the open state, then starts the reader thread. Any failure
        /// becomes an ApplicationException, and the cause is not passed on.
        /// </summary>
        public void Open()
        {
            try
            {
                _serialPort.PortName = "COM" + PortNum.ToString().Trim();
                _serialPort.BaudRate = BaudRate;
                _serialPort.Open();//打开串口
                // m_Open must be true before the thread starts, because Read loops only while it
                // is set.
                m_Open = true;
                if (OnStateChanged != null) 
                    OnStateChanged(this, new ComStateChangeEventArgs(m_Open));
                m_DataReceiveProcThread = new Thread(new ThreadStart(Read));//创建数据读取事件；
                m_DataReceiveProcThread.Start();

            }

            catch
            {

                throw new ApplicationException("Com port can not be opened.");
            }
        }


        /// <summary>
        /// Closes the port, clears m_Open and reports the change. Errors are swallowed, including
        /// the case where Open never ran and no thread exists.
        /// </summary>
        public void Close()
        {
            try
            {
                _serialPort.Close();
                m_Open = false;
                if (OnStateChanged != null)
                    OnStateChanged(this, new ComStateChangeEventArgs(m_Open));
                m_DataReceiveProcThread.Abort();//关闭数据读取事件；
            }
            catch { }
        }

        /// <summary>
        /// Runs on the reader thread until m_Open is false. Read timeouts are ignored, so the loop
        /// simply tries again; any other error, such as an unplugged device, closes the port.
        /// </summary>
        public void Read()
        {
            while (m_Open)
            {
                try
                {   //设置一个缓存大小+1，来读取数据；
                    byte[] Readbuffer = new byte[_serialPort.ReadBufferSize + 1];
                    //读取数据;
                    int Count = _serialPort.Read(Readbuffer, 0, _serialPort.ReadBufferSize);
                    if (Count > 0)//说明读到数据；
                    {
                        //定义一个缓存大小正好的数据，接受数据；
                        byte[] ReadBuffer1 = new Byte[Count];
                        // Copies only the Count bytes just read into an array of that exact size.
                        // For example, if 12 bytes arrive, the event receives a 12-byte array.
                        for (int i = 0; i < Count; i++)
                        {
                            ReadBuffer1[i] = Readbuffer[i];
                        }
                        if (OnReceivedData != null)
                            OnReceivedData(this, new DataReceivedEventArgs(ReadBuffer1));
                    }
                }
                catch (TimeoutException) { }
                catch
                {
                    if (m_Open) Close();
                }
            }
        }


        /// <summary>
        /// Writes all the bytes and then reports their hex form. If the write fails, the port is
        /// closed, the change is reported and an exception is thrown. Because m_Open is cleared,
        /// the reader thread also stops.
        /// </summary>
        public void Write(byte[] WriteBytes)
        {
            try
            {
                _serialPort.Write(WriteBytes, 0, WriteBytes.Length);
                string strSend = Coder.ConvertBytesToHex(WriteBytes, false);
                if (OnSendData != null)
                    OnSendData(this, new DataSendEventArgs(WriteBytes.Length, strSend));
            }
            catch
            {
                try { _serialPort.Close(); } catch { }
                m_Open = false;

                if (OnStateChanged != null)
                    OnStateChanged(this, new ComStateChangeEventArgs(m_Open));
                throw new ApplicationException("Com port can not be opened.");

            }
        }

        /// <summary>
        /// Lists port names from the registry values under HARDWARE\DEVICEMAP\SERIALCOMM. If the
        /// key is missing, it returns an empty array rather than null.
        /// </summary>
        public string[] InitPortNames()
        {
            ArrayList tempPort = new ArrayList();
            RegistryKey keyCom = Registry.LocalMachine.OpenSubKey("Hardware\\DeviceMap\\SerialComm");
            if (keyCom != null)
            {

                string[] sSubKeys = keyCom.GetValueNames();//获取子健值数组
                string sValue;
                foreach (string sName in sSubKeys)//遍历数组并获取键名与键值
                {
                    sValue = (string)keyCom.GetValue(sName);
                    tempPort.Add(sValue);
                }
                keyCom.Close();
            }
            string[] ports = new string[tempPort.Count];
            tempPort.CopyTo(ports);
            return ports;



        }





    }
}
