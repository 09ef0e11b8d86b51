/*
 * Holds two static stream slots, two counters and a lock object, all set up in the static
 * constructor.
 */
namespace LineWeightDialogs
{
    using System.IO;

    internal sealed partial class StreamCache
    {
        private static MemoryStream STREAM_MAIN;
        private static MemoryStream STREAM_SUB;
        private static object _SyncObject;
        private static int REFERENCE_FIELDSTREAM;
        private static int REFERENCE_STREAM;

        static StreamCache()
        {
            // The two counters start at opposite ends of the int range, int.MaxValue and
            // int.MinValue.
            REFERENCE_FIELDSTREAM = int.MaxValue;
            REFERENCE_STREAM = int.MinValue;
            STREAM_MAIN = null;
            STREAM_SUB = null;
            _SyncObject = new object();
        }
    }
}
