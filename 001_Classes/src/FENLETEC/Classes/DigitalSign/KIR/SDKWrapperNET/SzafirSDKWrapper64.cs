/*
 * Binds each operation of the base wrapper to a function exported by a 64-bit native DLL at a
 * fixed absolute path, exposing one shared object through Instance. Every override forwards its
 * arguments to the matching extern declaration. Where the native call returns a string pointer,
 * the override copies the text into a managed string. The externs name the DLL's exported C++
 * decorated names with the Cdecl convention, so overloads such as the two initialize variants bind
 * to different exports. No state besides the singleton is kept.
 */
using System;
using System.Runtime.InteropServices;

namespace FENLETEC.Classes.DigitalSign.KIR.SDKWrapperNET
{
	/// <summary>
	/// Implementacja singleton klasy SzafirSDKWrapper powiązanej z biblioteką DLL SDK - wersja 64 bitowa
	/// </summary>
	class SzafirSDKWrapper64 : SzafirSDKWrapper
	{
		/// <summary>
		/// Created on first read of Instance and reused afterwards.
		/// </summary>
		private static SzafirSDKWrapper64 instance;

		/// <summary>
		/// Private so that Instance is the only way to obtain an object.
		/// </summary>
		private SzafirSDKWrapper64()
		{

		}
        /// <summary>
        /// Getting the instance does not load the DLL; the library is loaded on the first extern
        /// call. A missing file at the fixed path surfaces then as DllNotFoundException, and an
        /// export name that does not match surfaces as EntryPointNotFoundException.
        /// </summary>
        public static SzafirSDKWrapper64 Instance
        {
            get
            {
                if (instance == null)
                {
					instance = new SzafirSDKWrapper64();
                }
                return instance;
            }
        }

		//pobranie zapisanego błedu
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?getLastErrorMessage@@YAPEB_WXZ", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _getLastErrorMessage();

		//pobranie informacji o wersji DLL
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?getVersion@@YAPEB_WXZ", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _getVersion();

		//inicjalizacja SDK
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?initialize@@YAHPEB_W@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern bool _initialize(string settingsFilePath);

		//inicjalizacja SDK
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?initialize@@YAHPEB_W0@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern bool _initialize(string jvmDllFilePath, string settingsFilePath);

		//inicjalizacja SDK
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?initializeXml@@YAHPEB_W@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern bool _initializeXml(string settingsXml);

		//inicjalizacja SDK
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?initializeXml@@YAHPEB_W0@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern bool _initializeXml(string jvmDllFilePath, string settingsXml);

		//zamknięcie SDK
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?finalize@@YAHXZ", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern int _finalize();

		//pobranie listy plików .sig na podstawie przekazanego pliku .xml
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?getTaskList@@YAPEB_WPEB_W@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _getTaskList(string makeTaskListXml);

		//pobranie listy plików .sig na podstawie zawartości przekazanego pliku .xml
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?getTaskListFromFile@@YAPEB_WPEB_W@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _getTaskListFromFile(string makeTaskListFilePath);

		//Pobranie odpowiedzi z serwera autentykacji
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?doTaskListFromFile@@YAPEB_WPEB_W@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _doTaskListFromFile(string taskListFilePath);

		//Pobranie odpowiedzi z serwera autentykacji
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?doTaskList@@YAPEB_WPEB_W@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _doTaskList(string taskListXml);

		//Pobranie odpowiedzi z serwera autentykacji - bez wyświetlania okien dialogowych
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?doTaskListNoWindow@@YAPEB_WPEB_W0@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _doTaskListNoWindow(string taskListXml, string password);

		//Pobranie odpowiedzi z serwera autentykacji - bez wyświetlania okien dialogowych
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?doTaskListNoWindow@@YAPEB_WPEB_W@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _doTaskListNoWindow(string taskListXml);

		//Kodowanie podpisu w bazie64
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?encodeBase64@@YAPEB_WPEB_W@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _encodeBase64(string dataToEncode);

		//Ustawienia wyświetlanych okien
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?setWindowDimension@@YAXHH@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern void _setWindowDimension(int width, int height);

		//pobranie informacji o podpisie na podstawie przekazanego bufora
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?getSignatureInfo@@YAPEB_WPEBCH_N@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _getSignatureInfo(byte[] sigBuffer, int sigBufferLen, bool exportData);

		//pobranie informacji o podpisie na podstawie przekazanego pliku
		[DllImport("C:\\notaris\\bin\\kir\\64bit\\sdk_wrapper.dll", EntryPoint = "?getSignatureInfo@@YAPEB_WPEB_W_N@Z", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern IntPtr _getSignatureInfo(string sigFile, bool exportData);

        public override string getLastErrorMessage()
        {
			// Every string-returning override uses PtrToStringAuto, which on Windows reads a
			// null-terminated UTF-16 string, the same character set CharSet.Auto uses for string
			// arguments. An IntPtr.Zero result becomes null, and the native pointer is never freed
			// here.
			return Marshal.PtrToStringAuto(_getLastErrorMessage());
        }

        public override string getVersion()
        {
			return Marshal.PtrToStringAuto(_getVersion());
        }

        /// <summary>
        /// Both initialize overloads and both initializeXml overloads return bool through default
        /// interop marshaling as a 4-byte Win32 BOOL, so any nonzero native result reads as true.
        /// </summary>
        public override bool initialize(string jvmDllFilePath, string settingsFilePath)
        {
			return _initialize(jvmDllFilePath, settingsFilePath);
        }

        public override bool initialize(string settingsFilePath)
        {
			return _initialize(settingsFilePath);
        }

        /// <summary>
        /// Settings arrive as XML text instead of a file path, and the overload with jvmDllFilePath
        /// binds to its own decorated export.
        /// </summary>
        public override bool initializeXml(string jvmDllFilePath, string settingsXml)
        {
			return _initializeXml(jvmDllFilePath, settingsXml);
        }

        public override bool initializeXml(string settingsXml)
        {
			return _initializeXml(settingsXml);
        }

        /// <summary>
        /// The native int is returned unchanged, unlike the initialize calls, whose results are
        /// marshaled to bool.
        /// </summary>
        public override int finalize()
        {
			return _finalize();
        }

        public override string getTaskList(string makeTaskListXml)
        {
			return Marshal.PtrToStringAuto(_getTaskList(makeTaskListXml));
        }

        public override string getTaskListFromFile(string makeTaskListFilePath)
        {
			return Marshal.PtrToStringAuto(_getTaskListFromFile(makeTaskListFilePath));
        }

        public override string doTaskListFromFile(string taskListFilePath)
        {
			return Marshal.PtrToStringAuto(_doTaskListFromFile(taskListFilePath));
        }

        public override string doTaskList(string taskListXml)
        {
			return Marshal.PtrToStringAuto(_doTaskList(taskListXml));
        }

        /// <summary>
        /// The password overload and the single-argument overload bind to different exports, so one
        /// never stands in for the other.
        /// </summary>
        public override string doTaskListNoWindow(string taskListXml, string password)
        {
			return Marshal.PtrToStringAuto(_doTaskListNoWindow(taskListXml, password));
        }

        public override string doTaskListNoWindow(string taskListXml)
        {
			return Marshal.PtrToStringAuto(_doTaskListNoWindow(taskListXml));
        }

        /// <summary>
        /// The input crosses as a UTF-16 string, not as bytes, and the result is copied like every
        /// other string return.
        /// </summary>
        public override string encodeBase64(string dataToEncode)
        {
			return Marshal.PtrToStringAuto(_encodeBase64(dataToEncode));
        }

        /// <summary>
        /// The only forwarder with no result, so the caller gets no indication of whether the
        /// dimensions were accepted.
        /// </summary>
        public override void setWindowDimension(int width, int height)
        {
			_setWindowDimension(width, height);
        }

        /// <summary>
        /// The length argument is always sigBuffer.Length, so the whole array is sent. A null
        /// buffer throws NullReferenceException before the native call is made.
        /// </summary>
        public override string getSignatureInfo(byte[] sigBuffer, bool exportData)
        {
			return Marshal.PtrToStringAuto(_getSignatureInfo(sigBuffer, sigBuffer.Length, exportData));
        }

        /// <summary>
        /// A path replaces the buffer, so no length argument is needed, and exportData is forwarded
        /// as in the buffer variant.
        /// </summary>
        public override string getSignatureInfo(string sigFile, bool exportData)
        {
			return Marshal.PtrToStringAuto(_getSignatureInfo(sigFile, exportData));
        }
    }
}
