namespace LineWeightDialogs
{
    using System.IO;
    using System.Runtime.CompilerServices;

    internal sealed partial class StreamCache
    {
        private static MemoryStream STREAM_MAIN;
        private static MemoryStream STREAM_SUB;
        private static object _SyncObject;
        private static int REFERENCE_FIELDSTREAM;
        private static int REFERENCE_STREAM;

        static StreamCache()
        {
            // REFERENCE_FIELDSTREAM starts at int.MaxValue and REFERENCE_STREAM starts at
            // int.MinValue.
            REFERENCE_FIELDSTREAM = 0x7fffffff;
            REFERENCE_STREAM = -2147483648;
            STREAM_MAIN = null;
            STREAM_SUB = null;
            // GetObjectValue returns a plain object unchanged, so this is a private object used
            // for locking.
            _SyncObject = RuntimeHelpers.GetObjectValue(new object());
        }
    }
}
