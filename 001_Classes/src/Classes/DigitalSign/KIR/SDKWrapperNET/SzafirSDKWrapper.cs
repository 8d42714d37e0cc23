using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace FENLETEC.Classes.DigitalSign.KIR.SDKWrapperNET
{
    /// <summary>
    /// Base class for SDK wrapper.
    /// SDK wrapper has two different versions: 32-bit and 64-bit.
    /// Callers use this class without being aware of any differences.
    /// </summary>
    internal abstract class SzafirSDKWrapper
    {
        /// <summary>
        /// DllImport needs a compile-time constant path, so each wrapper subclass binds to one
        /// fixed file. The 32-bit and 64-bit builds of the DLL must stay in these separate folders.
        /// </summary>
        public const string wrapper32bitPath = @"C:\notaris\bin\kir\32bit\sdk_wrapper.dll";
        public const string wrapper64bitPath = @"C:\notaris\bin\kir\64bit\sdk_wrapper.dll";

        /// <summary>
        /// Sets the handle of a standard device.
        /// </summary>
        /// <param name="device">standard device, which should be syncronized with the handle argument</param>
        /// <param name="handle">new standard device</param>
        /// <returns>Nonzero on success</returns>
        [DllImport("Kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int SetStdHandle(int device, IntPtr handle);

        /// <summary>
        /// Return string describing last error occured during either loading and unloading signing library
        /// or executing one of the tasks. Error message is cleaned after each <c>getTaskList</c> and <c>doTaskList</c> method calls.
        /// </summary>
        /// <returns>Last error message</returns>
        public abstract string getLastErrorMessage();

        /// <summary>
        /// Returns the version of the SDK wrapper.
        /// </summary>
        /// <returns>Version</returns>
        public abstract string getVersion();

        /// <summary>
        /// Function initializes and loads signing library.
        /// </summary>
        /// <param name="settingsFilePath">Full path of the settings xml file</param>
        /// <returns>True, when library was loaded successfully</returns>
        public abstract bool initialize(string settingsFilePath);

        /// <summary>
        /// Function initializes and loads signing library.
        /// </summary>
        /// <param name="jvmDllFilePath">Full path of the Java virtual machine dependency library</param>
        /// <param name="settingsFilePath">Full path of the settings xml file</param>
        /// <returns>True, when library was loaded successfully</returns>
        public abstract bool initialize(String jvmDllFilePath, String settingsFilePath);

        /// <summary>
        /// Function initializes and loads signing library.
        /// </summary>
        /// <param name="settingsXml">Xml with settings</param>
        /// <returns>True, when library was loaded successfully</returns>
        public abstract bool initializeXml(String settingsXml);

        /// <summary>
        /// Function initializes and loads signing library.
        /// </summary>
        /// <param name="jvmDllFilePath">Full path of the Java virtual machine dependency library</param>
        /// <param name="settingsXml">Xml with settings</param>
        /// <returns>True, when library was loaded successfully</returns>
        public abstract bool initializeXml(String jvmDllFilePath, String settingsXml);

        /// <summary>
        /// This function finalizes work with the signing library.
        /// </summary>
        /// <returns>Result code of the library</returns>
        public abstract int finalize();

        /// <summary>
        /// This function creates task list of document signing action.
        /// </summary>
        /// <param name="makeTaskListXml">Xml with parameters</param>
        /// <returns>Xml with avaitable readers and tasks</returns>
        public abstract string getTaskList(String makeTaskListXml);

        /// <summary>
        /// This function creates task list of document signing action.
        /// </summary>
        /// <param name="makeTaskListFilePath">File with sign request</param>
        /// <returns>Xml with avaitable readers and tasks</returns>
        public abstract string getTaskListFromFile(String makeTaskListFilePath);

        /// <summary>
        /// This function works the same as doTaskList, but takes the task list from a file
        /// </summary>
        /// <param name="taskListFilePath">File with signing tasks</param>
        /// <returns>Xml string of signed sessions</returns>
        public abstract string doTaskListFromFile(String taskListFilePath);

        /// <summary>
        /// This function executes the signing tasks.
        /// </summary>
        /// <param name="taskListXml">Xml with signing tasks</param>
        /// <returns>Xml string of signed sessions</returns>
        public abstract string doTaskList(String taskListXml);

        /// <summary>
        /// This function works the same as doTaskList, but uses the given password and doesn't show any window
        /// </summary>
        /// <param name="taskListXml">Xml with signing tasks</param>
        /// <param name="password">Password</param>
        /// <returns>Xml string of signed sessions</returns>
        public abstract string doTaskListNoWindow(String taskListXml, String password);

        /// <summary>
        /// This function works the same as doTaskList, but doesn't show any window
        /// </summary>
        /// <param name="taskListXml">Xml with signing tasks</param>
        /// <returns>Xml string of signed sessions</returns>
        public abstract string doTaskListNoWindow(String taskListXml);

        /// <summary>
        /// This function encodes data into BASE64 representation.
        /// </summary>
        /// <returns>BASE64 representation of the data</returns>
        public abstract String encodeBase64(String dataToEncode);

        /// <summary>
        /// This function changes dimension of a next message box window.
        /// Warning: window will appear (and be visible) just after doTaskList function is called.
        /// After message box window closes, dimension are reset.
        /// </summary>
        /// <param name="width">Width of the window</param>
        /// <param name="height">Height of the window</param>
        public abstract void setWindowDimension(int width, int height);

        /// <summary>
        /// This function return information about signature, optionally exporting signer certificate and signed content
        /// </summary>
        /// <param name="sigBuffer">Signature encoded in Base64</param>
        /// <param name="exportData">Boolean to select if signer certificates and signed content should be exported to xml</param>
        /// <returns>Information about signature</returns>
        public abstract String getSignatureInfo(byte[] sigBuffer, bool exportData);

        /// <summary>
        /// This function return information about signature, optionally exporting signed content
        /// </summary>
        /// <param name="sigFile">Path to signature on the disk</param>
        /// <param name="exportData">Boolean to select if signer certificates and signed content should be exported to xml</param>
        /// <returns>Information about signature</returns>
        public abstract String getSignatureInfo(String sigFile, bool exportData);

        /// <summary>
        /// Any pointer size other than 8 counts as 32-bit here.
        /// </summary>
        public static bool is32()
        {
            return !is64();
        }

        /// <summary>
        /// IntPtr.Size reflects the running process, not the operating system. A 32-bit process on
        /// 64-bit Windows sees 4 and must load the 32-bit DLL.
        /// </summary>
        public static bool is64()
        {
            return IntPtr.Size == 8;
        }

        /// <summary>
        /// Returns the DLL path matching the process bitness. A native DLL of the other bitness
        /// cannot be loaded into the process.
        /// </summary>
        public static string getSdkWrapperDll()
        {
            if (is64())
            {
                return wrapper64bitPath;
            }
            return wrapper32bitPath;
        }

        /// <summary>
        /// Callers should obtain the wrapper here rather than naming a subclass. P/Invoke binds an
        /// entry point only on its first call, so the DLL for the other bitness is never loaded.
        /// </summary>
        public static SzafirSDKWrapper getWrapper()
        {
            if (is64())
            {
                return SzafirSDKWrapper64.Instance;
            }
            return SzafirSDKWrapper32.Instance;
        }
    }
}
