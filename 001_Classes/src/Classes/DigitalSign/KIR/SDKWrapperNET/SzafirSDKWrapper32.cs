/*
 * Binds the 32-bit sdk_wrapper.dll at its fixed path and exposes its exports through the
 * SzafirSDKWrapper contract. SzafirSDKWrapper.getWrapper hands out this class's single instance
 * whenever IntPtr.Size is not 8. Each override forwards its arguments to a private extern. Where
 * the export returns a pointer to a native wide string, the override copies it into a managed
 * string with Marshal.PtrToStringAuto. No state is kept here beyond the cached instance.
 */
using System;
using System.Runtime.InteropServices;

namespace FENLETEC.Classes.DigitalSign.KIR.SDKWrapperNET
{
    /// <summary>
    /// Every extern names its native export through EntryPoint. The C# method names can therefore
    /// change freely, but each EntryPoint string must match the exported symbol exactly.
    /// </summary>
    internal class SzafirSDKWrapper32 : SzafirSDKWrapper
    {
        /// <summary>
        /// The DLL is loaded from wrapper32bitPath on the first call to any of these externs, not
        /// when the class is created. A wrong path or a 64-bit process therefore shows up as
        /// DllNotFoundException or BadImageFormatException at that first call. CharSet.Auto
        /// marshals strings as UTF-16 on Windows, the same encoding PtrToStringAuto reads back.
        /// </summary>
        [DllImport(wrapper32bitPath, EntryPoint = "?getLastErrorMessage@@YAPB_WXZ", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _getLastErrorMessage();

        [DllImport(wrapper32bitPath, EntryPoint = "?getVersion@@YAPB_WXZ", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _getVersion();

        /// <summary>
        /// A Boolean return is marshalled by default as a 4-byte Win32 BOOL, so any nonzero int
        /// from the export reads as true.
        /// </summary>
        [DllImport(wrapper32bitPath, EntryPoint = "?initialize@@YAHPB_W@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern Boolean _initialize(string settingsFilePath);

        [DllImport(wrapper32bitPath, EntryPoint = "?initialize@@YAHPB_W0@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern Boolean _initialize(string jvmDllFilePath, string settingsFilePath);

        [DllImport(wrapper32bitPath, EntryPoint = "?initializeXml@@YAHPB_W@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern Boolean _initializeXml(string settingsXml);

        [DllImport(wrapper32bitPath, EntryPoint = "?initializeXml@@YAHPB_W0@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern Boolean _initializeXml(string jvmDllFilePath, string settingsXml);

        /// <summary>
        /// The native result code is passed through untranslated.
        /// </summary>
        [DllImport(wrapper32bitPath, EntryPoint = "?finalize@@YAHXZ", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int _finalize();

        [DllImport(wrapper32bitPath, EntryPoint = "?getTaskList@@YAPB_WPB_W@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _getTaskList(
     string makeTaskListXml);

        [DllImport(wrapper32bitPath, EntryPoint = "?getTaskListFromFile@@YAPB_WPB_W@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _getTaskListFromFile(
            string makeTaskListFilePath);

        [DllImport(wrapper32bitPath, EntryPoint = "?doTaskListFromFile@@YAPB_WPB_W@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _doTaskListFromFile(
            string taskListFilePath);

        [DllImport(wrapper32bitPath, EntryPoint = "?doTaskList@@YAPB_WPB_W@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _doTaskList(
            string taskListXml);

        [DllImport(wrapper32bitPath, EntryPoint = "?doTaskListNoWindow@@YAPB_WPB_W0@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _doTaskListNoWindow(
          string taskListXml, string password);

        [DllImport(wrapper32bitPath, EntryPoint = "?doTaskListNoWindow@@YAPB_WPB_W@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _doTaskListNoWindow(
           string taskListXml);

        [DllImport(wrapper32bitPath, EntryPoint = "?encodeBase64@@YAPB_WPB_W@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _encodeBase64(
            String dataToEncode);

        [DllImport(wrapper32bitPath, EntryPoint = "?setWindowDimension@@YAXHH@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern void _setWindowDimension(
            int width, int height);

        /// <summary>
        /// The native side receives only a pointer to the array's bytes, so the length travels as a
        /// separate argument. The public overload fills it from sigBuffer.Length.
        /// </summary>
        [DllImport(wrapper32bitPath, EntryPoint = "?getSignatureInfo@@YAPB_WPBCH_N@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _getSignatureInfo(byte[] sigBuffer, int sigBufferLen, bool exportData);

        [DllImport(wrapper32bitPath, EntryPoint = "?getSignatureInfo@@YAPB_WPB_W_N@Z", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr _getSignatureInfo(string sigFile, bool exportData);

        /// <summary>
        /// Filled by Instance on first access. The private constructor leaves Instance as the only
        /// way to get an object.
        /// </summary>
        private static SzafirSDKWrapper32 instance;

        private SzafirSDKWrapper32()
        {
        }

        public static SzafirSDKWrapper32 Instance
        {
            get
            {
                // Creation is deferred to the first read of Instance, and constructing the object
                // calls no native code.
                if (instance == null)
                {
                    instance = new SzafirSDKWrapper32();
                }
                return instance;
            }
        }

        public override string getLastErrorMessage()
        {
            // Copies the native string up to its terminating null into a new managed string, and
            // this class never releases the native buffer. A null pointer yields null.
            return Marshal.PtrToStringAuto(_getLastErrorMessage());
        }

        public override string getVersion()
        {
            return Marshal.PtrToStringAuto(_getVersion());
        }

        public override bool initialize(string jvmDllFilePath, string settingsFilePath)
        {
            return _initialize(jvmDllFilePath, settingsFilePath);
        }

        public override bool initialize(string settingsFilePath)
        {
            return _initialize(settingsFilePath);
        }

        public override bool initializeXml(string jvmDllFilePath, string settingsXml)
        {
            return _initializeXml(jvmDllFilePath, settingsXml);
        }

        public override bool initializeXml(string settingsXml)
        {
            return _initializeXml(settingsXml);
        }

        public override int finalize()
        {
            return _finalize();
        }

        public override string getTaskList(String makeTaskListXml)
        {
            // The same copy pattern as getLastErrorMessage. If the export returns a null pointer,
            // the caller receives null rather than an empty string.
            return Marshal.PtrToStringAuto(_getTaskList(makeTaskListXml));
        }

        public override string getTaskListFromFile(String makeTaskListFilePath)
        {
            return Marshal.PtrToStringAuto(_getTaskListFromFile(makeTaskListFilePath));
        }

        public override string doTaskListFromFile(String taskListFilePath)
        {
            return Marshal.PtrToStringAuto(_doTaskListFromFile(taskListFilePath));
        }

        public override string doTaskList(String taskListXml)
        {
            return Marshal.PtrToStringAuto(_doTaskList(taskListXml));
        }

        public override string doTaskListNoWindow(String taskListXml, String password)
        {
            return Marshal.PtrToStringAuto(_doTaskListNoWindow(taskListXml, password));
        }

        public override string doTaskListNoWindow(String taskListXml)
        {
            return Marshal.PtrToStringAuto(_doTaskListNoWindow(taskListXml));
        }

        public override string encodeBase64(String dataToEncode)
        {
            return Marshal.PtrToStringAuto(_encodeBase64(dataToEncode));
        }

        public override void setWindowDimension(int width, int height)
        {
            _setWindowDimension(width, height);
        }

        public override string getSignatureInfo(byte[] sigBuffer, bool exportData)
        {
            // A null sigBuffer throws NullReferenceException on sigBuffer.Length before any native
            // call. For example, a 1024-byte signature is passed as the array pointer plus the
            // value 1024.
            return Marshal.PtrToStringAuto(_getSignatureInfo(sigBuffer, sigBuffer.Length, exportData));
        }

        public override string getSignatureInfo(string sigFile, bool exportData)
        {
            return Marshal.PtrToStringAuto(_getSignatureInfo(sigFile, exportData));
        }
    }

}
