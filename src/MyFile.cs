/*
 * Reads and writes whole text files in the system default encoding, and reads and writes single
 * INI values through the Win32 private-profile functions. The instance methods use the path given
 * to the constructor. They show any exception in a message box instead of throwing it. The static
 * INI methods take the path on each call. ReadIniData creates a missing file, but WriteIniData
 * refuses a file that does not exist, so reading a key first lets a later write to a new file
 * succeed.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DotNetBarPro
{
    class MyFile
    {

        [DllImport("kernel32")]
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath); 

        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key,
        string def, StringBuilder retVal, int size, string filePath);  



        /// <summary>
        /// Path shared by ReadFile and WriteFile; it is stored as given and only checked when a
        /// stream opens it.
        /// </summary>
        private string fileName;
        public MyFile(string fileName)
        {
            this.fileName = fileName;
        }
        /// <summary>
        /// Reads the whole file into one string with Encoding.Default. An empty file gives an empty
        /// string, while a missing or locked file shows the exception message and returns null, so
        /// callers must handle null.
        /// </summary>
        public string ReadFile()
        {
            try
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.Default))
                {
                    String line = sr.ReadToEnd();
                    sr.Close();
                    return line;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return null;

        }
        /// <summary>
        /// Creates the file or truncates it (append is false) before writing. A failure is shown in
        /// a message box and not rethrown, so the caller cannot tell that nothing was saved.
        /// </summary>
        public void WriteFile(string str)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(fileName, false, System.Text.Encoding.Default))
                {
                    sw.Write(str);
                    sw.Close();
                }
            }
            catch (Exception ee)
            {

                MessageBox.Show(ee.Message, "保存文件出错！");
            }
        }

        /// <summary>
        /// 读Ini文件  
        /// </summary>
        /// <param name="Section">段落</param>
        /// <param name="Key">键</param>
        /// <param name="NoText">默认值</param>
        /// <param name="iniFilePath">文件路径</param>
        /// <returns></returns>
        public static string ReadIniData(string Section, string Key, string NoText, string iniFilePath)
        {
            // The 1024-character buffer holds at most 1023 characters plus the terminator, so
            // longer values come back cut short; an absent section or key makes
            // GetPrivateProfileString copy NoText instead.
            if (File.Exists(iniFilePath))
            {
                StringBuilder temp = new StringBuilder(1024);
                GetPrivateProfileString(Section, Key, NoText, temp, 1024, iniFilePath);
                return temp.ToString();
            }
            else
            {
                //文件不存在，则创建文件
                File.Create(iniFilePath).Close();     //创建文件
                // The file File.Create just made is empty, so this lookup can only return NoText.
                if (File.Exists(iniFilePath))
                {
                    StringBuilder temp = new StringBuilder(1024);
                    GetPrivateProfileString(Section, Key, NoText, temp, 1024, iniFilePath);
                    return temp.ToString();
                }
                else
                {
                    return String.Empty;
                }
            }
        }


        /// <summary>
        /// 写Ini文件
        /// </summary>
        /// <param name="Section">段落</param>
        /// <param name="Key">键</param>
        /// <param name="Value">值</param>
        /// <param name="iniFilePath">文件路径</param>
        /// <returns></returns>
        public static bool WriteIniData(string Section, string Key, string Value, string iniFilePath)
        {
            // A missing file returns false without calling the API; otherwise the API's zero
            // result, which it gives on failure, maps to false.
            if (File.Exists(iniFilePath))
            {
                long OpStation = WritePrivateProfileString(Section, Key, Value, iniFilePath);
                if (OpStation == 0)
                    return false;
                else
                    return true;
            }
            return false;
        }
    }
}
