using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace DraleRo.Runtime
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager resourceManager = new ResourceManager(StringTable.Get(4281), typeof(Resources).Assembly);
                    resourceMan = resourceManager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal Resources()
        {
        }
    }

    internal sealed class DebuggerDetector
    {
        [StructLayout(LayoutKind.Sequential)]
        internal sealed class ProcessBasicInformation
        {
            internal IntPtr ExitStatus;

            internal IntPtr PebBaseAddress;

            internal IntPtr AffinityMask;

            internal IntPtr BasePriority;

            internal IntPtr UniqueProcessId;

            internal IntPtr InheritedFromUniqueProcessId;

        }

        internal delegate int QueryBasicInformation(IntPtr ProcessHandle, int ProcessInformationClass, DebuggerDetector.ProcessBasicInformation ProcessInformation, uint ProcessInformationLength, out uint ReturnLength);

        internal delegate int QueryDebugPort(IntPtr ProcessHandle, int ProcessInformationClass, out uint debugPort, uint ProcessInformationLength, out uint ReturnLength);

        internal delegate int DebuggerCheck();

        internal delegate void OutputDebugStringCallback([MarshalAs(UnmanagedType.LPStr)] string lpOutputString);

        internal delegate int RemoteDebuggerCheck(IntPtr hProcess, ref int pbDebuggerPresent);

        internal delegate int EnumWindowsProc(IntPtr wnd, IntPtr lParam);

        internal delegate int EnumWindowsCallback(DebuggerDetector.EnumWindowsProc lpEnumFunc, IntPtr lParam);

        internal const uint ProcessQueryInformation = 1024u;

        internal const uint ProcessDupHandle = 64u;

        internal const int NoInheritHandle = 0;

        private static bool suspiciousWindowFound;

        [DllImport("kernel32.dll", EntryPoint = "SetLastError", ExactSpelling = true)]
        internal static extern void SetLastError(uint errorCode);

        [DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = true)]
        internal static extern int CloseHandle(IntPtr handle);

        [DllImport("kernel32.dll", EntryPoint = "OpenProcess", ExactSpelling = true)]
        internal static extern IntPtr OpenProcess(uint desiredAccess, int inheritHandle, uint processId);

        [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcessId", ExactSpelling = true)]
        internal static extern uint GetCurrentProcessId();

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string fileName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern DebuggerDetector.QueryBasicInformation GetProcAddressBasicInformation(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern DebuggerDetector.QueryDebugPort GetProcAddressDebugPort(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern DebuggerDetector.RemoteDebuggerCheck GetProcAddressRemoteCheck(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern DebuggerDetector.DebuggerCheck GetProcAddressCheck(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern DebuggerDetector.OutputDebugStringCallback GetProcAddressOutput(IntPtr module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
        internal static extern DebuggerDetector.EnumWindowsCallback GetProcAddressEnumWindows(IntPtr module, string procName);

        [DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
        internal static extern int GetClassName(IntPtr window, StringBuilder className, int maxCount);

        private static int CheckWindow(IntPtr window, IntPtr lParam)
        {
            string[] suspiciousClassNames = new string[] { StringTable.Get(4319) };
            string className = DebuggerDetector.GetWindowClassName(window);
            for (int i = 0; i < suspiciousClassNames.Length; i++)
            {
                if (string.Compare(className, suspiciousClassNames[i], true) == 0)
                {
                    DebuggerDetector.suspiciousWindowFound = true;
                    return 0;
                }
            }
            return 1;
        }

        internal static string GetWindowClassName(IntPtr window)
        {
            StringBuilder className = new StringBuilder(260);
            DebuggerDetector.GetClassName(window, className, className.Capacity);
            return className.ToString();
        }

        internal static void ThrowIfDebugged()
        {
            if (DebuggerDetector.IsDebugged())
            {
                throw new ApplicationException(StringTable.Get(4334));
            }
        }

        internal static bool IsDebugged()
        {
            try
            {
                if (Debugger.IsAttached)
                {
                    return true;
                }
                IntPtr module = DebuggerDetector.LoadLibrary(StringTable.Get(4490));
                DebuggerDetector.DebuggerCheck check = DebuggerDetector.GetProcAddressCheck(module, StringTable.Get(4515));
                if (check != null)
                {
                    bool flag = check() != 0;
                    if (flag)
                    {
                        return true;
                    }
                }
                uint processId = DebuggerDetector.GetCurrentProcessId();
                IntPtr process = DebuggerDetector.OpenProcess(DebuggerDetector.ProcessQueryInformation, DebuggerDetector.NoInheritHandle, processId);
                bool flag2 = process != IntPtr.Zero;
                if (flag2)
                {
                    try
                    {
                        DebuggerDetector.RemoteDebuggerCheck remoteCheck = DebuggerDetector.GetProcAddressRemoteCheck(module, StringTable.Get(4550));
                        bool flag3 = remoteCheck != null;
                        if (flag3)
                        {
                            int present = 0;
                            bool flag4 = remoteCheck(process, ref present) != 0 && present != 0;
                            if (flag4)
                            {
                                return true;
                            }
                        }
                    }
                    finally
                    {
                        DebuggerDetector.CloseHandle(process);
                    }
                }
                bool flag5 = false;
                try
                {
                    DebuggerDetector.CloseHandle(new IntPtr(305419896));
                }
                catch
                {
                    flag5 = true;
                }
                if (flag5)
                {
                    return true;
                }
                try
                {
                    IntPtr module2 = DebuggerDetector.LoadLibrary(StringTable.Get(4603));
                    DebuggerDetector.EnumWindowsCallback enumWindows = DebuggerDetector.GetProcAddressEnumWindows(module2, StringTable.Get(4624));
                    bool flag7 = enumWindows != null;
                    if (flag7)
                    {
                        DebuggerDetector.suspiciousWindowFound = false;
                        enumWindows(new DebuggerDetector.EnumWindowsProc(DebuggerDetector.CheckWindow), IntPtr.Zero);
                        bool flag8 = DebuggerDetector.suspiciousWindowFound;
                        if (flag8)
                        {
                            return true;
                        }
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }
            return false;
        }
    }

    internal sealed class MethodProxyBinder
    {
        private static ModuleHandle module;

        static MethodProxyBinder()
        {
            bool flag = typeof(MulticastDelegate) != null;
            if (flag)
            {
                MethodProxyBinder.module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public static void Bind(int typeToken, int methodToken, int declaringTypeToken)
        {
            try
            {
                Type typeFromHandle = Type.GetTypeFromHandle(MethodProxyBinder.module.ResolveTypeHandle(typeToken));
                MethodInfo methodInfo;

                if (declaringTypeToken == 16777215)
                {
                    methodInfo = (MethodInfo)MethodBase.GetMethodFromHandle(MethodProxyBinder.module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    methodInfo = (MethodInfo)MethodBase.GetMethodFromHandle(MethodProxyBinder.module.ResolveMethodHandle(methodToken), MethodProxyBinder.module.ResolveTypeHandle(declaringTypeToken));
                }
                FieldInfo[] fields = typeFromHandle.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo fieldInfo = fields[i];
                    try
                    {
                        Delegate value;
                        if (methodInfo.IsStatic)
                        {
                            value = Delegate.CreateDelegate(fieldInfo.FieldType, methodInfo);
                        }
                        else
                        {
                            ParameterInfo[] parameters = methodInfo.GetParameters();
                            int num = parameters.Length + 1;
                            Type[] array = new Type[num];
                            bool isValueType = methodInfo.DeclaringType.IsValueType;
                            if (isValueType)
                            {
                                array[0] = methodInfo.DeclaringType.MakeByRefType();
                            }
                            else
                            {
                                array[0] = typeof(object);
                            }
                            for (int j = 1; j < num; j++)
                            {
                                array[j] = parameters[j - 1].ParameterType;
                            }
                            DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, methodInfo.ReturnType, array, typeFromHandle, true);
                            ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                            iLGenerator.Emit(OpCodes.Ldarg_0);
                            bool flag = num > 1;
                            if (flag)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_1);
                            }
                            bool flag2 = num > 2;
                            if (flag2)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_2);
                            }
                            bool flag3 = num > 3;
                            if (flag3)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_3);
                            }
                            bool flag4 = num > 4;
                            if (flag4)
                            {
                                for (int k = 4; k < num; k++)
                                {
                                    iLGenerator.Emit(OpCodes.Ldarg_S, k);
                                }
                            }
                            iLGenerator.Emit(fieldInfo.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, methodInfo);
                            iLGenerator.Emit(OpCodes.Ret);
                            value = dynamicMethod.CreateDelegate(typeFromHandle);
                        }
                        fieldInfo.SetValue(null, value);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }

    internal sealed class ConstructorProxyBinder
    {
        private static ModuleHandle module;

        static ConstructorProxyBinder()
        {
            bool flag = typeof(MulticastDelegate) != null;
            if (flag)
            {
                ConstructorProxyBinder.module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public static void Bind(int typeToken, int methodToken, int declaringTypeToken)
        {
            try
            {
                Type typeFromHandle = Type.GetTypeFromHandle(ConstructorProxyBinder.module.ResolveTypeHandle(typeToken));
                ConstructorInfo constructorInfo;

                if (declaringTypeToken == 16777215)
                {
                    constructorInfo = (ConstructorInfo)MethodBase.GetMethodFromHandle(ConstructorProxyBinder.module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    constructorInfo = (ConstructorInfo)MethodBase.GetMethodFromHandle(ConstructorProxyBinder.module.ResolveMethodHandle(methodToken), ConstructorProxyBinder.module.ResolveTypeHandle(declaringTypeToken));
                }
                FieldInfo[] fields = typeFromHandle.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo fieldInfo = fields[i];
                    try
                    {
                        ParameterInfo[] parameters = constructorInfo.GetParameters();
                        int num = parameters.Length;
                        Type[] array = new Type[num];
                        for (int j = 0; j < num; j++)
                        {
                            array[j] = parameters[j].ParameterType;
                        }
                        DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, constructorInfo.DeclaringType, array, typeFromHandle, true);
                        ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                        bool flag = num > 0;
                        if (flag)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_0);
                        }
                        bool flag2 = num > 1;
                        if (flag2)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_1);
                        }
                        bool flag3 = num > 2;
                        if (flag3)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_2);
                        }
                        bool flag4 = num > 3;
                        if (flag4)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_3);
                        }
                        bool flag5 = num > 4;
                        if (flag5)
                        {
                            for (int k = 4; k < num; k++)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_S, k);
                            }
                        }
                        iLGenerator.Emit(OpCodes.Newobj, constructorInfo);
                        iLGenerator.Emit(OpCodes.Ret);
                        Delegate value = dynamicMethod.CreateDelegate(typeFromHandle);
                        fieldInfo.SetValue(null, value);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }

    internal sealed class ValueConstructorProxyBinder
    {
        private static ModuleHandle module;

        static ValueConstructorProxyBinder()
        {
            bool flag = typeof(MulticastDelegate) != null;
            if (flag)
            {
                ValueConstructorProxyBinder.module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public static void Bind(int typeToken, int methodToken, int declaringTypeToken)
        {
            try
            {
                Type typeFromHandle = Type.GetTypeFromHandle(ValueConstructorProxyBinder.module.ResolveTypeHandle(typeToken));
                ConstructorInfo constructorInfo;

                if (declaringTypeToken == 16777215)
                {
                    constructorInfo = (ConstructorInfo)MethodBase.GetMethodFromHandle(ValueConstructorProxyBinder.module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    constructorInfo = (ConstructorInfo)MethodBase.GetMethodFromHandle(ValueConstructorProxyBinder.module.ResolveMethodHandle(methodToken), ValueConstructorProxyBinder.module.ResolveTypeHandle(declaringTypeToken));
                }
                FieldInfo[] fields = typeFromHandle.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo fieldInfo = fields[i];
                    try
                    {
                        ParameterInfo[] parameters = constructorInfo.GetParameters();
                        int num = parameters.Length + 1;
                        Type[] array = new Type[num];
                        array[0] = constructorInfo.DeclaringType.MakeByRefType();
                        for (int j = 1; j < num; j++)
                        {
                            array[j] = parameters[j - 1].ParameterType;
                        }
                        DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, null, array, typeFromHandle, true);
                        ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                        bool flag = num > 0;
                        if (flag)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_0);
                        }
                        bool flag2 = num > 1;
                        if (flag2)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_1);
                        }
                        bool flag3 = num > 2;
                        if (flag3)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_2);
                        }
                        bool flag4 = num > 3;
                        if (flag4)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_3);
                        }
                        bool flag5 = num > 4;
                        if (flag5)
                        {
                            for (int k = 4; k < num; k++)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_S, k);
                            }
                        }
                        iLGenerator.Emit(OpCodes.Call, constructorInfo);
                        iLGenerator.Emit(OpCodes.Ret);
                        Delegate value = dynamicMethod.CreateDelegate(typeFromHandle);
                        fieldInfo.SetValue(null, value);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }

    internal sealed class ResourceDecoder
    {
        private static MemoryStream decryptedStream;

        private static MemoryStream inflatedStream;

        private static object syncRoot;

        private static int decryptedCapacity;

        private static int inflatedCapacity;

        static ResourceDecoder()
        {
            ResourceDecoder.decryptedCapacity = int.MaxValue;
            ResourceDecoder.inflatedCapacity = int.MinValue;
            ResourceDecoder.decryptedStream = null;
            ResourceDecoder.inflatedStream = null;
            ResourceDecoder.syncRoot = new object();
        }

        internal static byte[] Decode(Stream input)
        {
            Monitor.Enter(ResourceDecoder.syncRoot);
            byte[] result;
            try
            {
                Stream stream = input;
                MemoryStream memoryStream = null;
                byte mode = (byte)input.ReadByte();
                bool flag = ((int)mode & 1) != 0;
                if (flag)
                {
                    SymmetricAlgorithm symmetricAlgorithm = new DESCryptoServiceProvider();
                    byte[] key = new byte[8];
                    input.Read(key, 0, 8);
                    symmetricAlgorithm.Key = key;
                    byte[] iv = new byte[8];
                    input.Read(iv, 0, 8);
                    bool flag2 = true;
                    byte[] array3 = iv;

                    for (int i = 0; i < array3.Length; i++)
                    {
                        byte b = array3[i];
                        bool flag3 = b > 0;

                        if (flag3)
                        {
                            flag2 = false;
                            break;
                        }
                    }
                    if (flag2)
                    {
                        iv = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                    }

                    symmetricAlgorithm.IV = iv;
                    bool flag5 = ResourceDecoder.decryptedStream == null;
                    if (flag5)
                    {
                        bool flag7 = ResourceDecoder.decryptedCapacity == int.MaxValue;
                        if (flag7)
                        {
                            ResourceDecoder.decryptedStream = new MemoryStream((int)input.Length);
                        }
                        else
                        {
                            ResourceDecoder.decryptedStream = new MemoryStream(ResourceDecoder.decryptedCapacity);
                        }
                    }
                    ResourceDecoder.decryptedStream.Position = 0L;
                    ICryptoTransform cryptoTransform = symmetricAlgorithm.CreateDecryptor();
                    int inputBlockSize = cryptoTransform.InputBlockSize;
                    byte[] outputBlock = new byte[cryptoTransform.OutputBlockSize];
                    byte[] inputBlock = new byte[cryptoTransform.InputBlockSize];
                    int position = (int)input.Position;
                    while (position + inputBlockSize < (int)input.Length)
                    {
                        input.Read(inputBlock, 0, inputBlockSize);
                        int count = cryptoTransform.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
                        ResourceDecoder.decryptedStream.Write(outputBlock, 0, count);
                        position += inputBlockSize;
                    }
                    input.Read(inputBlock, 0, (int)(input.Length - (long)position));
                    byte[] finalBlock = cryptoTransform.TransformFinalBlock(inputBlock, 0, (int)(input.Length - (long)position));
                    ResourceDecoder.decryptedStream.Write(finalBlock, 0, finalBlock.Length);
                    stream = ResourceDecoder.decryptedStream;
                    stream.Position = 0L;
                    memoryStream = ResourceDecoder.decryptedStream;
                }
                bool flag8 = ((int)mode & 2) != 0;
                if (flag8)
                {
                    try
                    {
                        bool flag9 = ResourceDecoder.inflatedStream == null;
                        if (flag9)
                        {
                            bool flag11 = ResourceDecoder.inflatedCapacity == int.MinValue;
                            if (flag11)
                            {
                                ResourceDecoder.inflatedStream = new MemoryStream((int)stream.Length * 2);
                            }
                            else
                            {
                                ResourceDecoder.inflatedStream = new MemoryStream(ResourceDecoder.inflatedCapacity);
                            }
                        }
                        ResourceDecoder.inflatedStream.Position = 0L;
                        DeflateStream deflateStream = new DeflateStream(stream, CompressionMode.Decompress);
                        int bufferSize = 1000;
                        byte[] buffer = new byte[bufferSize];
                        int read;
                        do
                        {
                            read = deflateStream.Read(buffer, 0, bufferSize);
                            bool flag12 = read > 0;
                            if (flag12)
                            {
                                ResourceDecoder.inflatedStream.Write(buffer, 0, read);
                            }
                        }
                        while (read >= bufferSize);
                        memoryStream = ResourceDecoder.inflatedStream;
                    }
                    catch
                    {
                    }
                }
                bool flag13 = memoryStream != null;
                if (flag13)
                {
                    result = memoryStream.ToArray();
                }
                else
                {
                    byte[] remaining = new byte[input.Length - input.Position];
                    input.Read(remaining, 0, remaining.Length);
                    result = remaining;
                }
            }
            finally
            {
                Monitor.Exit(ResourceDecoder.syncRoot);
            }
            return result;
        }
    }

    internal sealed class StringTable
    {
        internal static readonly byte[] data;

        static StringTable()
        {
            bool flag = StringTable.data == null;
            if (flag)
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                Stream stream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + executingAssembly.GetName().Name);
                StringTable.data = ResourceDecoder.Decode(stream);
            }
        }

        internal static string Get(int offset)
        {
            int length = 0;
            bool flag = ((int)StringTable.data[offset] & 128) == 0;
            if (flag)
            {
                length = (int)StringTable.data[offset];
                offset++;
            }
            else
            {
                bool flag2 = ((int)StringTable.data[offset] & 64) == 0;
                if (flag2)
                {
                    length = (((int)StringTable.data[offset] & -129) << 8);
                    length |= (int)StringTable.data[offset + 1];
                    offset += 2;
                }
                else
                {
                    length = (((int)StringTable.data[offset] & -193) << 24);
                    length |= (int)StringTable.data[offset + 1] << 16;
                    length |= (int)StringTable.data[offset + 2] << 8;
                    length |= (int)StringTable.data[offset + 3];
                    offset += 4;
                }
            }
            bool flag3 = length < 1;
            string result;
            if (flag3)
            {
                result = string.Empty;
            }
            else
            {
                string text = Encoding.UTF8.GetString(StringTable.data, offset, length);
                result = Encoding.Unicode.GetString(Encoding.Convert(Encoding.UTF8, Encoding.Unicode, Encoding.UTF8.GetBytes(text)));
            }
            return result;
        }
    }

    internal sealed class MemberProxy1
    {
        internal static MemberProxy1 Instance;
    }

    internal sealed class MemberProxy2
    {
        internal static MemberProxy2 Instance;
    }

    internal sealed class MemberProxy3
    {
        internal static MemberProxy3 Instance;
    }

    internal sealed class MemberProxy4
    {
        protected internal static MemberProxy4 Instance;
    }

    internal sealed class MemberProxy5
    {
        protected internal static MemberProxy5 Instance;
    }

    internal sealed class MemberProxy6
    {
        internal static MemberProxy6 Instance;
    }

    internal sealed class MemberProxy7
    {
        protected internal static MemberProxy7 Instance;
    }

    internal sealed class MemberProxy8
    {
        internal static MemberProxy8 Instance;
    }
}
